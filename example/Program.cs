using System;
using System.IO;
using IngenicoMobil;
using Newtonsoft.Json;

// Reads a bill request whose receipts are kept as JSON strings and prints each receipt's payments.
var bill = JsonConvert.DeserializeObject<BillReq>(File.ReadAllText(args[0]));
foreach (var receipt in bill.ReceiptsSerialized_)
{
    Console.WriteLine($"receipt {receipt.receiptNo}, ticketType {receipt.ticketType}");
    foreach (var payment in receipt.PaymentList)
        Console.WriteLine($"  {payment.paymentType}: {payment.Amount:0.00} TL");
}

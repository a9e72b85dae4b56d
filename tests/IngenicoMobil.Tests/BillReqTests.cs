/*
 * Checks how BillReq turns its receiptsSerialized strings into typed receipts through
 * ReceiptsSerialized_, and how it writes itself to JSON. Each test builds a request with the Bill
 * helper from the two raw receipt strings below. The tests then read the parsed list, its empty
 * and failing cases, and a serialize-and-read round trip. A last test checks that the PaymentType
 * enum values equal the IngenicoTSMConst codes.
 */
using System.Collections.Generic;
using IngenicoMobil;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

public class BillReqTests
{
    /// <summary>
    /// Only the receipts vary between tests; totalAmount 2650 equals the raw payment amounts 150 +
    /// 1000 + 1500 in First and Second.
    /// </summary>
    static BillReq Bill(params string[] receipts) => new BillReq
    {
        billId = "6f1c2d3e-0000-4000-8000-000000000001",
        totalAmount = 2650,
        netAmount = 2650,
        receiptsSerialized = new List<string>(receipts)
    };

    /// <summary>
    /// Raw amounts are in hundredths, as the tests assert: paymentAmount 150 comes back as Amount
    /// 1.50, and 1000 as 10.
    /// </summary>
    const string First = "{\"receiptNo\":7,\"ticketType\":16,\"invoice\":{\"invoiceType\":2,\"TCKN_VKN\":\"1234567890\"},"
        + "\"PaymentList\":[{\"paymentType\":1,\"paymentAmount\":150},{\"paymentType\":4,\"paymentAmount\":1000}]}";
    /// <summary>
    /// Type code 16384 is expected to read as PAYMENTTYPE_OTHER, and the raw 1500 as 15.
    /// </summary>
    const string Second = "{\"receiptNo\":8,\"ticketType\":0,\"PaymentList\":[{\"paymentType\":16384,\"paymentAmount\":1500}]}";

    [Fact]
    public void ReadsReceiptsInOrder()
    {
        var receipts = Bill(First, Second).ReceiptsSerialized_;

        Assert.Equal(new[] { 7, 8 }, receipts.ConvertAll(r => r.receiptNo));
        Assert.Equal(16, receipts[0].ticketType);
        Assert.Equal(2, receipts[0].invoice.invoiceType);
        Assert.Equal("1234567890", receipts[0].invoice.TCKN_VKN);
        var payments = receipts[0].PaymentList;
        Assert.Equal(PaymentType.PAYMENTTYPE_CASH, payments[0].paymentType);
        Assert.Equal(1.50m, payments[0].Amount);
        Assert.Equal(PaymentType.PAYMENTTYPE_CREDITCARD, payments[1].paymentType);
        Assert.Equal(PaymentType.PAYMENTTYPE_OTHER, receipts[1].PaymentList[0].paymentType);
        Assert.Equal(15m, receipts[1].PaymentList[0].Amount);
    }

    [Fact]
    public void ReceiptErrorPaths()
    {
        Assert.Empty(Bill().ReceiptsSerialized_);
        Assert.Empty(new BillReq().ReceiptsSerialized_);
        // One truncated receipt makes the whole read throw, even with a valid receipt before it,
        // so no partial list comes back.
        Assert.ThrowsAny<JsonException>(() => Bill(First, "{\"receiptNo\":").ReceiptsSerialized_);
    }

    [Fact]
    public void WritesAndReadsBackABillRequest()
    {
        string json = JsonConvert.SerializeObject(Bill(First, Second));
        var written = JObject.Parse(json);

        // Serialization writes both members: the raw strings stay strings, and ReceiptsSerialized_
        // holds the parsed receipts as objects, with the enum written as its number 4.
        Assert.Equal(JTokenType.String, written["receiptsSerialized"][0].Type);
        Assert.Equal(7, (int)JObject.Parse((string)written["receiptsSerialized"][0])["receiptNo"]);
        Assert.Equal(2, ((JArray)written["ReceiptsSerialized_"]).Count);
        Assert.Equal(4, (int)written["ReceiptsSerialized_"][0]["PaymentList"][1]["paymentType"]);

        // Reading JSON that carries both members still yields the two receipts once each, in their
        // original order.
        var back = JsonConvert.DeserializeObject<BillReq>(json).ReceiptsSerialized_;
        Assert.Equal(new[] { 7, 8 }, back.ConvertAll(r => r.receiptNo));
        Assert.Equal(PaymentType.PAYMENTTYPE_CREDITCARD, back[0].PaymentList[1].paymentType);
        Assert.Equal(10m, back[0].PaymentList[1].Amount);

        // A request never given receipts writes receiptsSerialized as null but ReceiptsSerialized_
        // as an empty array, matching the empty read of a default request above.
        var unset = JObject.Parse(JsonConvert.SerializeObject(new BillReq()));
        Assert.Equal(JTokenType.Null, unset["receiptsSerialized"].Type);
        Assert.Empty((JArray)unset["ReceiptsSerialized_"]);
    }

    [Fact]
    public void PaymentTypesMatchTheServiceCodes()
    {
        Assert.Equal(IngenicoTSMConst.PAYMENTTYPE_CASH, (int)PaymentType.PAYMENTTYPE_CASH);
        Assert.Equal(IngenicoTSMConst.PAYMENTTYPE_CREDITCARD, (int)PaymentType.PAYMENTTYPE_CREDITCARD);
        Assert.Equal(IngenicoTSMConst.PAYMENTTYPE_TICKETCARD, (int)PaymentType.PAYMENTTYPE_TICKETCARD);
        Assert.Equal(IngenicoTSMConst.PAYMENTTYPE_MOBILE, (int)PaymentType.PAYMENTTYPE_MOBILE);
        Assert.Equal(IngenicoTSMConst.PAYMENTTYPE_BONUS, (int)PaymentType.PAYMENTTYPE_BONUS);
        Assert.Equal(IngenicoTSMConst.PAYMENTTYPE_OTHER, (int)PaymentType.PAYMENTTYPE_OTHER);
    }
}

using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace IngenicoMobil
{
    #region Models
    #region Request
    /// <summary>
    /// Bill sent to the service. Amounts are whole kuruş held in an int, so the ceiling is
    /// int.MaxValue = 2,147,483,647 kuruş, about 21,474,836.47 TL. receiptsSerialized carries each
    /// receipt as its own JSON text, so on the wire the receipts are strings containing escaped
    /// JSON, not nested objects.
    /// </summary>
    public class BillReq
    {
        /// <summary>
        /// Firma tarafından oluşturulan adisyon olduğu anı gösteren DateTime değeri.
        /// </summary>
        public DateTime issuedAt { get; set; }
        /// <summary>
        /// Firma tarafından jenere edilen adisyonu benzersiz olarak belirleyen GUID değer. 
        /// Kimliği 00000000-0000-0000-0000-000000000000 olan hesaplar oluşturulamaz.
        /// </summary>
        public string billId { get; set; }
        /// <summary>
        /// Adisyonun ödeme alınan masa numarası. Her Adisyona özeldir. Hesap Terminal üzerinden kapatıldıktan sonra yada ProVision üzerinden ödeme alındığında unique değer olması beklenmektedir. 
        /// Boş veya NULL girilebilir. 
        /// Adisyon başlığına yazılmaz.
        /// </summary>
        public string tableNo { get; set; }
        /// <summary>
        /// Adisyon özetinde gösterilmek için oluşturan firmanın adisyon başlığını bildirmesi gereken alan.
        /// </summary>
        public string title { get; set; }
        /// <summary>
        /// Adisyonun ödenecek tutar bilgisini gösteren alan. Zorunlu alandır.Tutar kuruş bilgisi olmadan gönderilmelidir. 1,50 TL / 150 kuruş gibi.  
        /// </summary>
        public int totalAmount { get; set; }
        /// <summary>
        /// İndirimler düşüldükten sonra adisyonun ödenmesi gereken tutarın gösterilmesi için kullanlımalıdır. Zorunlu alandır. Parti ödemelerde de (POST /doSplitPayment ), ödemeyi yapılan hesabın Acik Bakiye miktarının gösteriminde kullanılabilir. Tutar kuruş bilgisi olmadan gönderilmelidir. 1,50 TL / 150 kuruş gibi.  
        /// </summary>
        public int netAmount { get; set; }
        /// <summary>
        /// Yeni adisyonun gönderilmesinde adisyonun üzerinde hangi ürünlerin, indirimlerin ve ödemelerin olduğunu gösteren yine eski frontend mimarisinden taşınarak hazırlanan alan. Zorunlu alandır. 
        /// </summary>
        public string detailSerialized { get; set; }
        /// <summary>
        /// 4 adet ReceiptsSerialized nesne json string türünde gönderilmelidir.
        /// </summary>
        public List<string> receiptsSerialized { get; set; }
        /// <summary>
        /// Oluşturulacak adisyonun statüsü. Hesap açılırken pasif gönderilmelidir. Sistem tarafından kullanıcılaca atanabilen bir statüdür. Zorunlu alandır. 
        /// </summary>
        public string status { get; set; }
        /// <summary>
        /// Daha detaylı loglamalarda ve sistem içerisinde her hangi bir hareket için oluşturulan zaman blgisini tutan alandır. Zorunlu alandır.
        /// </summary>
        public DateTime statusAt { get; set; }
        /// <summary>
        /// Bu değer API tarafından ilk response dönmesinden sonra(Genelde CreateBill metodu ile istenen hesaplar) API servisi tarafından doldurulur
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// Reciepts listesi de elimize geldiğinde eses alınarak sınıf içerisine eklenir.
        /// </summary>
        public List<ReceiptsSerialized> ReceiptsSerialized_
        {
            // Decodes receiptsSerialized afresh on every read and returns a new list. Edits to the
            // returned objects are not written back, so change receiptsSerialized to change the
            // bill. Because this property is public and readable, Json.NET also writes it out when
            // a BillReq is serialized.
            get
            {
                List<ReceiptsSerialized> result = new List<ReceiptsSerialized>();
                // A null receiptsSerialized, as in a BillReq whose list was never set, reads like
                // an empty list and gives an empty result, so such a bill can still be serialized.
                foreach (var item in receiptsSerialized ?? new List<string>())
                {
                    // Each element must be a complete ReceiptsSerialized JSON object. Malformed
                    // text makes Json.NET throw, and the whole read fails. The result keeps the
                    // order of receiptsSerialized.
                    result.Add(JsonConvert.DeserializeObject<ReceiptsSerialized>(item));
                }
                return result;
            }
        }
    }

    public class Invoice
    {
        /// <summary>
        /// Belge tipi.
        /// 0: Kağıt,
        /// 1: E-Fatura,
        /// 2: E-Arşiv
        /// </summary>
        public int invoiceType { get; set; }
        /// <summary>
        /// Fiş No
        /// </summary>
        public string invoiceNo { get; set; }
        /// <summary>
        /// Vergi No veya TC Kimlik No bilgisi.
        /// </summary>
        public string TCKN_VKN { get; set; }
    }

    /// <summary>
    /// One payment within a receipt. paymentAmount is in whole kuruş, and Amount gives the lira
    /// value.
    /// </summary>
    public class PaymentList
    {
        /// <summary>
        /// This is a public field, so Json.NET serializes it like a property. If it points back to
        /// the ReceiptsSerialized whose PaymentList holds this payment, default settings raise a
        /// self-referencing loop error.
        /// </summary>
        public ReceiptsSerialized receiptsSerialized;

        /// <summary>
        /// Gönderilen property için Validate etmeye gerek yok.
        /// </summary>
        public DateTime PaymentDateTime { get; set; }
        public int BankBKMID { get; set; }
        /// <summary>
        /// Json.NET reads List&lt;object&gt; elements back as JSON tokens such as JObject, not as
        /// typed objects. The same applies to ReceiptsSerialized.DiscountList.
        /// </summary>
        public List<object> SubPayment { get; set; }
        /// <summary>
        /// Gönderilen property için Validate etmeye gerek yok.Tarih set edilerek gönderilir.
        /// </summary>
        public DateTime transactionDate { get; set; }
        public int batchNumber { get; set; }
        public int stanNumber { get; set; }
        /// <summary>
        /// Written as the enum's number, which is the Json.NET default without a string converter.
        /// The PaymentType values must therefore match the service codes.
        /// </summary>
        public PaymentType paymentType { get; set; }
        public int paymentAmount { get; set; }

        /// <summary>
        /// Unlike OldPayment.PaymentCurrency, there is no 949 default here, so a missing value
        /// stays 0.
        /// </summary>
        public int paymentCurrency { get; set; }

        public decimal Amount
        {
            get
            {
                // Casting before dividing keeps the fraction: 150 gives 1.50, whereas integer
                // division would give 1.
                return ((decimal)paymentAmount / 100);
            }
        }
    }

    /// <summary>
    /// One receipt of a bill. It is stored in BillReq as a JSON string and read back through
    /// BillReq.ReceiptsSerialized_.
    /// </summary>
    public class ReceiptsSerialized
    {
        public int paidAmount { get; set; }
        /// <summary>
        /// Sabit değer,
        /// </summary>
        public int EkuNo { get; set; }
        /// <summary>
        /// Z numarası 1 ise , ödeme kaydı da 1 z numarasına kaydedilecek
        /// </summary>
        public int zNo { get; set; }
        /// <summary>
        /// Fiş numarası,Set edildiği gibi alınacak ve ProVision tarafına gitmeyecek.
        /// </summary>
        public int receiptNo { get; set; }
        /// <summary>
        /// Gönderilen property için Validate etmeye gerek yok.Tarih set edilerek gönderilir.
        /// </summary>
        public DateTime TransDateTime { get; set; }
        /// <summary>
        /// Takes the TICKETTYPE_* codes from IngenicoTSMConst (0, 13, 16).
        /// </summary>
        public int ticketType { get; set; }
        /// <summary>
        /// İstenen / servisten gelen invoice nesnesi
        /// </summary>
        public Invoice invoice { get; set; }
        /// <summary>
        /// payment listesi eklendiğinde sırasıyla iterate edilerek eklendiğinden, convert işlemi otomatik olarak yapılıyor.
        /// </summary>
        public List<PaymentList> PaymentList { get; set; }
        /// <summary>
        /// Alınacak discount pozisyonlarının eklenme işlemi.Gönderilmek istenmezse Hiçbir zaman gönderilmemeli.
        /// </summary>
        public List<object> DiscountList { get; set; }
    }
    #endregion
    #region Response
    /// <summary>
    /// Result of a bill query; compare ResultCode with the IngenicoTSMConst RESULT_* codes.
    /// TicketTypeChangeDisabled starts at 1, so a response without that field reads as 1, not 0.
    /// </summary>
    public class BillRes
    {
        /// <summary>
        /// İşlem sonucu
        /// 0: TAMAM
        /// 1: VERİTABANI HATASI
        /// 2: ADİSYON BULUNAMADI
        /// </summary>
        public int ResultCode { get; set; }
        /// <summary>
        /// İşlem sonucu hata mesajı. Hata yoksa “OK” olarak döner.
        /// </summary>
        public string ResultMessage { get; set; }
        /// <summary>
        /// Hesabı ödemeye alırken, sistem tarafından iptal sebebi sorulur. İptal sebebini bildirmek zorundadır.
        /// </summary>
        public bool AskCancelReason { get; set; }
        /// <summary>
        /// Adisyon detayı
        /// </summary>
        public BillDetail Detail { get; set; }
        /// <summary>
        /// Belge tipinin değiştirilebilmesini sağlar. 
        /// 0: Değiştirilemez
        /// 1: Değiştirilebilir
        /// </summary>
        public int TicketTypeChangeDisabled { get; set; } = 1;
    }

    /// <summary>
    /// The JsonProperty strings are the service's keys (CheckNo, AdisyonName, SalesItemizerList,
    /// SaleItemList, ...). The C# names can change, but those strings must stay as they are. The
    /// non-nullable BillNr and TicketType read as 0 when missing.
    /// </summary>
    public class BillDetail
    {
        /// <summary>
        /// Benzersiz adisyon numarası. Adisyon oluşturulurken AddExtraAndGetResponse request üzerinden bu değer aktarılır. 
        /// Bu değer response dönerken maksimum 7 karakter olarak dönmelidir. 
        /// Yalnızca, yeni yazıcıya gönderilecek alanda bu değer gönderilecek ve ürün özetinin sonunda 0’ lar ile kaydırılarak yazılması istenmektedir. 
        /// Örneğin: CheckNo 1224 ise, Adisyon numarası 0001224 şeklinde yazılır.
        /// </summary>
        [JsonProperty("CheckNo")]
        public int BillNr { get; set; }
        /// <summary>
        /// Firma bilgilerinin gösterildiği alan
        /// </summary>
        public string Address1 { get; set; }
        /// <summary>
        /// Firma bilgilerinin gösterildiği alan
        /// </summary>
        public string Address2 { get; set; }
        /// <summary>
        /// Accessor üzerinden BillReq tipinden enumerable bir referans üzerinden gelirken property Enum olarak alındığından burada tipi int olarak tutluyor.
        /// </summary>
        public int TicketType { get; set; }
        /// <summary>
        /// Adisyon başlığı
        /// </summary>
        [JsonProperty("AdisyonName")]
        public string Title { get; set; }
        /// <summary>
        /// Fatura bilgilerini geçerek oluşturulan alan ve içerisindeki bilgiler 
        /// InvoiceInfo entity'sini besleyen bilgiler.
        /// </summary>
        public InvoiceInfo InvoiceInfo { get; set; }
        /// <summary>
        /// VAT bilgilerinin tutulduğu alan
        /// </summary>
        [JsonProperty("SalesItemizerList")]
        public List<VATDepartment> VATDepartments { get; set; }
        /// <summary>
        /// Ürünlerin listesi
        /// </summary>
        [JsonProperty("SaleItemList")]
        public List<SaleItem> SaleItems { get; set; }
        /// <summary>
        /// Ödeme birimlerinin tutulduğu alan
        /// </summary>
        [JsonProperty("PaymentList")]
        public List<OldPayment> Payments { get; set; }
        /// <summary>
        /// Adisyon üzerinde yapılan indirimler
        /// </summary>
        [JsonProperty("DiscountList")]
        public List<Discount> Discounts { get; set; }
        /// <summary>
        /// Mesajların tutulduğu alan
        /// </summary>
        [JsonProperty("UserMessageList")]
        public List<UserMessage> UserMessages { get; set; }
    }

    /// <summary>
    /// Fatura(Yeni Belge) bilgileri
    /// </summary>
    public class InvoiceInfo
    {
        /// <summary>
        /// Yeni belge tipi
        /// 0: Kağıt
        /// 1: E-Fatura
        /// 2: E-Arşiv
        /// </summary>
        public int? InvoiceType { get; set; }
        /// <summary>
        /// Fiş Tarihi
        /// </summary>
        public string InvoiceDate { get; set; }
        /// <summary>
        /// Fiş Numarası
        /// </summary>
        public string InvoiceNo { get; set; }
        /// <summary>
        /// Vergi Numarası veya TC Kimlik Numarası
        /// </summary>
        [JsonProperty("TCKN_VKN")]
        public string TaxNr { get; set; }
    }

    /// <summary>
    /// The codes match the IngenicoTSMConst MESSAGETYPE_*, MESSAGEFONT_*, MESSAGEALIGN_* and
    /// TICKETPOSITION_* constants. Since center alignment is 0, a null HAlign is distinct from
    /// centered. Null codes are written as JSON null under default Json.NET settings rather than
    /// left out.
    /// </summary>
    public class UserMessage
    {
        public string Data { get; set; }
        /// <summary>
        /// Mesaj tipi
        /// 1: QR CODE
        /// 2: Barkod
        /// 3: Metin
        /// 4: Resim
        /// </summary>
        public int? MessageType { get; set; }
        /// <summary>
        /// Mesaj fontu
        /// 1: Çok Küçük
        /// 2: Küçük
        /// 3: Orta
        /// 4: Büyük
        /// </summary>
        public int? MessageFont { get; set; }
        /// <summary>
        /// Mesaj bold mu?
        /// </summary>
        [JsonProperty("IsBold")]
        public bool Bold { get; set; }
        /// <summary>
        /// Mesaj zıt renk mi ?
        /// </summary>
        [JsonProperty("IsInverted")]
        public bool Inverted { get; set; }
        /// <summary>
        /// Mesajın hizalanması
        /// 0: Ortala
        /// 1: Sol
        /// 2: Sağ
        /// </summary>
        [JsonProperty("Position")]
        public int? HAlign { get; set; }
        /// <summary>
        /// Mesajın yazıldığı bölümün konumu
        /// 0: Mali Fiş'ten evvel
        /// 1: Mali Fiş'ten sonra
        /// 2: Adisyon başlığından önce
        /// 3: Adisyon başlığından sonra
        /// </summary>
        public int? TicketPosition { get; set; }
    }

    /// <summary>
    /// Payment entry of BillDetail's PaymentList. PaymentType is a plain nullable int carrying the
    /// same PAYMENTTYPE_* codes that PaymentList holds as an enum. PaymentCurrency starts at 949
    /// and keeps that value when the JSON omits it.
    /// </summary>
    public class OldPayment
    {
        /// <summary>
        /// Ödeme tipi
        /// Nakit,Yemek kartı,Kredi kartı gibi değerler gelmekte.
        /// </summary>
        public int? PaymentType { get; set; }
        /// <summary>
        /// Ödenen tutarın kuruş cinsinden hali .Örn: 2000
        /// </summary>
        public int? PaymentAmount { get; set; }
        /// <summary>
        /// Ödeme açıklaması
        /// </summary>
        [JsonProperty("PaymentDesc")]
        public string PaymentDescription { get; set; }
        /// <summary>
        /// Ödeme ile ilgili ek bilgiler
        /// </summary>
        public string PaymentInfo { get; set; }
        /// <summary>
        /// Ödeme tipinin currency bilgisi
        /// TRY = 949
        /// </summary>
        public int PaymentCurrency { get; set; } = 949;
    }

    /// <summary>
    /// En aşağıdaki ödeme detayı sayfasında şu şekilde bir bilgilendirme gelmesini istiyorlar : «N Adet Tam İndirim Ürün uygulanan» veya eğer 
    /// «IndexOffItem» 0 sa «Tüm Ürünlerin % X İndirimi Yapıldı»
    /// </summary>
    public class Discount
    {
        /// <summary>
        /// İndirimin hangi item'a uygulandığı bilgisi. 
        /// -2: Ödeme Mesajı
        /// -1: Mali Fiş Mesajı
        /// 0 : Tüm Ürünler
        /// 1..n : Aynı index'e sahip item
        /// </summary>
        [JsonProperty("IndexOffItem")]
        public int? ItemIndex { get; set; }
        /// <summary>
        /// Alanın uygun mesaj ile doldurulması ve ödeme detayı ekranında gösterilmesi gerekmektedir. 
        /// Örn: Ürünlerin üzerinden %20 lik indirim uygulandı
        /// </summary>
        public string Text { get; set; }
        /// <summary>
        /// İndirim belge üzerinde gösterilir ve TRY cinsindedir. 
        /// Bu ekranda indirimler onaylatılacağı için NULL gönderilmesi istenmektedir. 
        /// Eğer gönderiliyorsa tutarsal i_length (2) değeri olarak gönderilmelidir.
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// İndirim değeri NULL gönderilmesi gerekmektedir.
        /// </summary>
        public long? Value { get; set; }
        /// <summary>
        /// Kaynak NULL gönderilmelidir
        /// </summary>
        public int? Orjin { get; set; }
    }

    /// <summary>
    /// UnitAmount is kuruş in a long, e.g. 12.50 TL is 1250. DepartmentId is sent as
    /// SalesItemizerSeq, the same key as VATDepartment.DepartmentId, which ties an item to its VAT
    /// group. The key "QuantityPrecission" is spelled the way the service reads it, so keep it.
    /// CurrencyCode starts at 949 when not set.
    /// </summary>
    public class SaleItem
    {
        /// <summary>
        /// Miktar (KG,Lt,..)
        /// </summary>
        public int Quantity { get; set; }
        /// <summary>
        /// Miktar tipi
        /// 1: Adet
        /// 2: Kilogram(ÖNEMLİ)
        /// 3: Gram
        /// 4: Litre
        /// </summary>
        public short QuantityType { get; set; }
        /// <summary>
        /// Miktar hassaslığı
        /// 0: Tamsayı
        /// 1: Ondalıklı
        /// 2: Çok hassas
        /// </summary>
        [JsonProperty("QuantityPrecission")]
        public short QuantityPrecision { get; set; }
        /// <summary>
        /// KDV yüzdesi
        /// </summary>
        public short TaxRate { get; set; }
        /// <summary>
        /// KDV'nin hesaplanacağı bölüm (VATDepartment sınıfındaki Department ID)
        /// </summary>
        [JsonProperty("SalesItemizerSeq")]
        public int DepartmentId { get; set; }
        /// <summary>
        /// Ürün açıklaması
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// Ürün fiyatı (Kuruş)
        /// </summary>
        public long UnitAmount { get; set; }
        /// <summary>
        /// Barkod
        /// </summary>
        public string Barcode { get; set; }
        /// <summary>
        /// Para birimi
        /// </summary>
        public short CurrencyCode { get; set; } = 949;
    }

    /// <summary>
    /// VAT Listesi
    /// </summary>
    public class VATDepartment
    {
        /// <summary>
        /// VAT bölümünün TSM sistemindeki ID'si
        /// </summary>
        [JsonProperty("SalesItemizerSeq")]
        public int DepartmentId { get; set; }
        /// <summary>
        /// VAT bölümünün açıklaması. Örn: Yiyecek
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// VAT bölümünün yüzdesi. Örn: 8
        /// </summary>
        public int Percentage { get; set; }
    }

    /// <summary>
    /// Adisyon özeti
    /// </summary>
    public class BillSummaryRes
    {
        /// <summary>
        /// İşlem sonucu
        /// 0: TAMAM
        /// 1: VERİTABANI HATASI
        /// 2: ADİSYON BULUNAMADI
        /// </summary>
        public int ResultCode { get; set; }
        /// <summary>
        /// İşlem sonucu hata mesajı. Hata yoksa “OK” olarak döner.
        /// </summary>
        public string ResultMessage { get; set; }
        /// <summary>
        /// Aktif hesapların bilgisini dönen alan
        /// </summary>
        public List<BillSummary> SummaryList { get; set; }
    }

    /// <summary>
    /// BillId is a long here, whereas BillReq.billId is a GUID string, so the two cannot be
    /// swapped. TotalAmount may come back null; NetAmount reads 0 when missing.
    /// </summary>
    public class BillSummary
    {
        /// <summary>
        /// Adisyon numarası
        /// </summary>
        [JsonProperty("AdisyonNo")]
        public int BillNr { get; set; }
        /// <summary>
        /// Benzersiz adisyon ID'si
        /// </summary>
        [JsonProperty("AdisyonID")]
        public long BillId { get; set; }
        /// <summary>
        /// Adisyon başlığı
        /// </summary>
        [JsonProperty("AdisyonName")]
        public string Title { get; set; }
        /// <summary>
        /// Adisyonun ödeme alınan masa numarası. Globalde kullanılabilir. 
        /// Her Adisyona özeldir. Hesap Terminal üzerinden kapatıldıktan sonra yada ProVision üzerinden ödeme alındığında unique değer olması beklenmektedir. 
        /// Boş veya NULL girilebilir. 
        /// Adisyon başlığına yazılmaz.
        /// </summary>
        [JsonProperty("TableNo")]
        public string TableNr { get; set; }
        /// <summary>
        /// İndirimler yapılmadan önceki tutar. (Kuruş)
        /// </summary>
        public Int64? TotalAmount { get; set; }
        /// <summary>
        /// İndirim yapıldıktan sonra ödenmesi gereken tutar. (Kuruş)
        /// </summary>
        public Int64 NetAmount { get; set; }
        /// <summary>
        /// Hesap detayında gösterilecek bilgiler
        /// </summary>
        public BillDetail Detail { get; set; }
    }

    /// <summary>
    /// There are no JsonProperty attributes, so each property name is used as its JSON key exactly
    /// as written. Renaming a property changes the key.
    /// </summary>
    public class LoginIngenicoMobil
    {
        public string basePath { get; set; }
        public string email { get; set; }
        public string password { get; set; }
        public string path { get; set; }
        public bool otomatikKapama { get; set; }
    }

    #endregion
    #endregion
}

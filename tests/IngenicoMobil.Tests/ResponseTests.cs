/*
 * Checks that the response types read the service's own JSON keys into differently named
 * properties, and that they fill in defaults the JSON leaves out. It also checks that the login
 * settings round-trip through JSON with fixed key names and key order.
 */
using IngenicoMobil;
using Newtonsoft.Json;
using Xunit;

public class ResponseTests
{
    [Fact]
    public void ReadsABillQueryAnswerByTheServiceKeys()
    {
        const string json = @"{""ResultCode"":0,""ResultMessage"":""OK"",""Detail"":{
            ""CheckNo"":1224,""AdisyonName"":""Masa 4"",
            ""InvoiceInfo"":{""InvoiceType"":1,""TCKN_VKN"":""11111111111""},
            ""SalesItemizerList"":[{""SalesItemizerSeq"":3,""Name"":""Yiyecek"",""Percentage"":8}],
            ""SaleItemList"":[{""Quantity"":2,""QuantityPrecission"":1,""SalesItemizerSeq"":3,""Title"":""Pide"",""UnitAmount"":1250}],
            ""PaymentList"":[{""PaymentType"":4,""PaymentAmount"":2500,""PaymentDesc"":""Kredi kartı""}],
            ""DiscountList"":[{""IndexOffItem"":0,""Text"":""%20""}],
            ""UserMessageList"":[{""Data"":""Teşekkürler"",""IsBold"":true,""IsInverted"":true,""Position"":0}]}}";

        var res = JsonConvert.DeserializeObject<BillRes>(json);
        var d = res.Detail;

        Assert.Equal(IngenicoTSMConst.RESULT_OK, res.ResultCode);
        // Neither TicketTypeChangeDisabled nor the currency codes appear in the JSON, so these
        // values of 1 and 949 come from the types' defaults.
        Assert.Equal(1, res.TicketTypeChangeDisabled);
        Assert.Equal(1224, d.BillNr);
        Assert.Equal("Masa 4", d.Title);
        Assert.Equal("11111111111", d.InvoiceInfo.TaxNr);
        Assert.Equal(3, d.VATDepartments[0].DepartmentId);
        Assert.Equal(1, d.SaleItems[0].QuantityPrecision);
        // SalesItemizerSeq 3 ties the sale item to the VAT department with the same value.
        Assert.Equal(d.VATDepartments[0].DepartmentId, d.SaleItems[0].DepartmentId);
        Assert.Equal(949, d.SaleItems[0].CurrencyCode);
        Assert.Equal("Kredi kartı", d.Payments[0].PaymentDescription);
        Assert.Equal(949, d.Payments[0].PaymentCurrency);
        Assert.Equal(0, d.Discounts[0].ItemIndex);
        Assert.True(d.UserMessages[0].Bold);
        Assert.True(d.UserMessages[0].Inverted);
        // Position 0 is read as HAlign and must equal the centre alignment constant.
        Assert.Equal(IngenicoTSMConst.MESSAGEALIGN_CENTER, d.UserMessages[0].HAlign);
    }

    [Fact]
    public void ReadsTheActiveBillsSummary()
    {
        const string json = @"{""ResultCode"":0,""SummaryList"":[
            {""AdisyonNo"":12,""AdisyonID"":9876543210123,""AdisyonName"":""Masa 4"",""TableNo"":""4"",""TotalAmount"":null,""NetAmount"":2500}]}";

        var s = JsonConvert.DeserializeObject<BillSummaryRes>(json).SummaryList[0];

        Assert.Equal(12, s.BillNr);
        // AdisyonID 9876543210123 exceeds the int range, so BillId must hold a long; a null
        // TotalAmount stays null rather than becoming zero.
        Assert.Equal(9876543210123L, s.BillId);
        Assert.Equal("Masa 4", s.Title);
        Assert.Equal("4", s.TableNr);
        Assert.Null(s.TotalAmount);
        Assert.Equal(2500, s.NetAmount);
    }

    [Fact]
    public void KeepsTheLoginSettings()
    {
        var login = new LoginIngenicoMobil { basePath = "http://localhost:5000", email = "kasa@example.com", password = "p", path = "/api", otomatikKapama = true };

        string json = JsonConvert.SerializeObject(login);
        var back = JsonConvert.DeserializeObject<LoginIngenicoMobil>(json);

        // The exact string fixes both the key names and their order, so renaming or reordering
        // LoginIngenicoMobil members breaks this test.
        Assert.Equal(@"{""basePath"":""http://localhost:5000"",""email"":""kasa@example.com"",""password"":""p"",""path"":""/api"",""otomatikKapama"":true}", json);
        Assert.Equivalent(login, back, strict: true);
    }
}

/// <summary>
/// TSM Client-ProVision arayüzünde kullanılan tüm sabitler 
/// </summary>
public class IngenicoTSMConst {

	// BillAndTicketInfoService

	/// <summary>
	/// İşlem sonucu geçerli
	/// </summary>
	public const int RESULT_OK = 0;

	/// <summary>
	/// VERİTABANI HATASI
	/// </summary>
	public const int RESULT_DBERROR = 1;

	/// <summary>
	/// ADİSYON BULUNAMADI
	/// </summary>
	public const int RESULT_BILLNOTFOUND = 2;
	
	// Miktar tipleri
	/// <summary>
	/// Adet 
	/// </summary>
	public const int QUANTITYTYPE_PIECE = 1;
	/// <summary>
	/// Kilogram (ÖNEMLİ)
	/// </summary>
	public const int QUANTITYTYPE_KGR = 2;
	/// <summary>
	/// Gram
	/// </summary>
	public const int QUANTITYTYPE_GR = 3;
	/// <summary>
	/// Litre
	/// </summary>
	public const int QUANTITYTYPE_LT = 4;

	// Ödeme tipleri
	/// <summary>
	/// Nakit
	/// </summary>
	public const int PAYMENTTYPE_CASH = 1;
	/// <summary>
	/// Kredi kartı
	/// </summary>
	public const int PAYMENTTYPE_CREDITCARD = 4;
	/// <summary>
	/// Yemek kartı
	/// </summary>
	public const int PAYMENTTYPE_TICKETCARD = 8;
	/// <summary>
	/// Mobil ödeme
	/// </summary>
	public const int PAYMENTTYPE_MOBILE = 16;
	/// <summary>
	/// Turpuan
	/// </summary>
	public const int PAYMENTTYPE_BONUS = 512;
	/// <summary>
	/// Diğer
	/// </summary>
	public const int PAYMENTTYPE_OTHER = 16384;

	// Mesaj tipleri (Logo için MESAGE) (ÖNEMLİ)
	/// <summary>
	/// QR CODE
	/// </summary>
	public const int MESSAGETYPE_QR = 1;
	/// <summary>
	/// Barkod
	/// </summary>
	public const int MESSAGETYPE_BARCODE = 2;
	/// <summary>
	/// Metin
	/// </summary>
	public const int MESSAGETYPE_TEXT = 3;
	/// <summary>
	/// Resim
	/// </summary>
	public const int MESSAGETYPE_LOGO = 4;

	// Mesaj yazı tipleri
	/// <summary>
	/// Çok Küçük Yazı
	/// </summary>
	public const int MESSAGEFONT_PS12 = 1;
	/// <summary>
	/// Küçük Yazı
	/// </summary>
	public const int MESSAGEFONT_PS24 = 2;
	/// <summary>
	/// Orta Yazı
	/// </summary>
	public const int MESSAGEFONT_PS36 = 3;
	/// <summary>
	/// Büyük Yazı
	/// </summary>
	public const int MESSAGEFONT_PS42 = 4;

	// Mesaj hizalama (ÖNEMLİ)
	/// <summary>
	/// Ortala
	/// </summary>
	public const int MESSAGEALIGN_CENTER = 0;
	/// <summary>
	/// Sol
	/// </summary>
	public const int MESSAGEALIGN_LEFT = 1;
	/// <summary>
	/// Sağ
	/// </summary>
	public const int MESSAGEALIGN_RIGHT = 2;

	// Mesajın yazıldığı otomatik bölümlerin konumu
	/// <summary>
	/// Mali Fiş'ten evvel
	/// </summary>
	public const int TICKETPOSITION_BEFOREMF = 0;
	/// <summary>
	/// Mali Fiş'ten sonra
	/// </summary>
	public const int TICKETPOSITION_AFTERMF = 1;
	/// <summary>
	/// Adisyon başlığından önce
	/// </summary>
	public const int TICKETPOSITION_BEFOREHEADER = 2;
	/// <summary>
	/// Adisyon başlığından sonra
	/// </summary>
	public const int TICKETPOSITION_AFTERHEADER = 3;
	
	// Belge tipleri
	/// <summary>
	/// Kağıt
	/// </summary>
	public const int INVOICETYPE_PAPER = 0;
	/// <summary>
	/// E-Fatura
	/// </summary>
	public const int INVOICETYPE_EINVOICE = 1;
	/// <summary>
	/// E-Arşiv
	/// </summary>
	public const int INVOICETYPE_EARCHIVE = 2;
	
	// Adisyon tipleri (ÖNEMLİ)
	//0: Slip (Default),
	//13: Fatura,
	//14: Proforma Fatura,
	//15: İrsaliye,
	//16: Fiş

	/// <summary>
	/// Kağıt fiş
	/// </summary>
	public const int TICKETTYPE_SLIP = 0;
	/// <summary>
	/// Kağıt fatura
	/// </summary>
	public const int TICKETTYPE_INVOICE = 13;
	/// <summary>
	/// Mali Fiş
	/// </summary>
	public const int TICKETTYPE_TICKET = 16;
	
	// Hesap durumları (ÖNEMLİ)
	/// <summary>
	/// Açık
	/// </summary>
	public const int STATUS_OPEN = 1;
	/// <summary>
	/// Yazarkasaya gönderildi (Ödeme durumuna alınırken devreye girer)
	/// </summary>
	public const int STATUS_PROCESSING = 2;
	/// <summary>
	/// Ödeme işlemi tamamlandı, tamamen ödendi. (Yazıcıya gönderebilmesi için 3.durumda olması gerekir) (ÖNEMLİ)
	/// </summary>
	public const int STATUS_PAID = 3;
	/// <summary>
	/// İptal edildi. (Bu durumdaki adisyonun ödeme işlemine alınamaz) (ÖNEMLİ)
	/// </summary>
	public const int STATUS_CANCEL = 4;
	/// <summary>
	/// Yazarkasaya gönderilemedir veya yazıcıya aktarılamadı. 
	/// Bu durumdaki bir adisyon tekrar 3.duruma çekilemez. 
	/// Yalnızca, iptal edilir ve tekrar AddExtraAndGetResponse metodu ile aynı hesap tekrar açılır. 
	/// (Bu durumdaki adisyon da ödeme işlemine alıbilir.) (ÖNEMLİ)
	/// </summary>
	public const int STATUS_CLOSED = 5;
	
	// İptal sebepleri (ÖNEMLİ)
	// 1: Diğer
	// 2: Müşteri Vazgeçti
	// 3: Hatalı Sipariş
	// 4: Kalite Sorunlu
	// 5: Geç Geldi
	// 6: Yetersiz Bakiye
	// 7: Kart Problemli
	// 8: Biletle Geldi
	/// <summary>
	/// Diğer
	/// </summary>
	public const int CANCELREASON_OTHER = 1;
	/// <summary>
	/// Müşteri Vazgeçti
	/// </summary>
	public const int CANCELREASON_NOCUSTOMER = 2;
	/// <summary>
	/// Hatalı Sipariş
	/// </summary>
	public const int CANCELREASON_WRONGORDER = 3;
	/// <summary>
	/// Kalite Sorunlu
	/// </summary>
	public const int CANCELREASON_QUALITYPROBLEM = 4;
	/// <summary>
	/// Geç Geldi
	/// </summary>
	public const int CANCELREASON_LATE = 5;
	/// <summary>
	/// Yetersiz Bakiye
	/// </summary>
	public const int CANCELREASON_INSUFFICIENTCREDIT = 6;
	/// <summary>
	/// Kart Problemli
	/// </summary>
	public const int CANCELREASON_CARDPROBLEM = 7;
	/// <summary>
	/// Biletle Geldi
	/// </summary>
	public const int CANCELREASON_PAIDWITHTICKET = 8;
}

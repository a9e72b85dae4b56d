/*
 * Payment kinds for PaymentList.paymentType, with the same numbers as IngenicoTSMConst's
 * PAYMENTTYPE constants.
 */
namespace IngenicoMobil
{
    public enum PaymentType
    {
        PAYMENTTYPE_CASH = 1,
        PAYMENTTYPE_CREDITCARD = 4,
        PAYMENTTYPE_TICKETCARD = 8,
        PAYMENTTYPE_MOBILE = 16,
        PAYMENTTYPE_BONUS = 512,
        PAYMENTTYPE_OTHER = 16384
    }
}

/*
 * The COM-visible enums that callers see. Each crosses to and from the service's enum of the same
 * name by member name, so the member lists match.
 */
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM
{
    /// <summary>
    /// Members take underlying values from 0 in declaration order, so Sale is 0 and Refund 1;
    /// reordering members changes the numbers that any caller reading them as integers sees.
    /// </summary>
    [ComVisible(true)]
    public enum TransactionType { Sale, Refund }

    [ComVisible(true)]
    public enum TransactionResponse { Approved, Declined, Cancelled }

    [ComVisible(true)]
    public enum InputType { EMVContact, EMVContactless, MagneticStripe, Manual }

    [ComVisible(true)]
    public enum CardVerificationMethod { NonSignatureRequired, SignatureRequired }

    [ComVisible(true)]
    public enum SplitType { None, Even, Items, Amount }

    /// <summary>
    /// VerifySignature returns this enum cast to int, so Accepted goes out as 0 and NotAccepted as
    /// 1.
    /// </summary>
    [ComVisible(true)]
    public enum SignatureState { Accepted, NotAccepted }

    [ComVisible(true)]
    public enum VoiceState { Accepted, NotAccepted }

    [ComVisible(true)]
    public enum Confirmation { Confirmed, NotConfirmed }

    [ComVisible(true)]
    public enum ReceiptType { CustomerReceipt, MerchantReceipt }

    /// <summary>
    /// Its only member is Default, which is also the value of any unset field of this type.
    /// </summary>
    [ComVisible(true)]
    public enum TerminalBrandType { Default }

    /// <summary>
    /// Ordered from DEBUG as 0 to FATAL as 3.
    /// </summary>
    [ComVisible(true)]
    public enum Level { DEBUG, INFO, ERROR, FATAL }

    [ComVisible(true)]
    public enum TextFormat { Normal, Bold }

    [ComVisible(true)]
    public enum ContentType { Text, Barcode, Graphic }

    [ComVisible(true)]
    public enum BarcodeType { None, Code128 }

    [ComVisible(true)]
    public enum GraphicType { None, Logo }

    [ComVisible(true)]
    public enum ReportType { XReport, ZReport }

    [ComVisible(true)]
    public enum RequestStatus { Success, Failure }

    [ComVisible(true)]
    public enum DeviceStatus { Connected, Disconnected, Busy }

    [ComVisible(true)]
    public enum SubscriptionResultTypes { Authorized, AlreadySubscribed, TerminalInitializationFailed }

    [ComVisible(true)]
    public enum UnsubscribeResultTypes { Unsubscribed, NotSubscribed }
}

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    /// <summary>
    /// A separate copy with the same members as the outer SignatureState; inside the RemoteSettle
    /// namespace, an unqualified SignatureState or Confirmation resolves to these copies first.
    /// </summary>
    [ComVisible(true)]
    public enum SignatureState { Accepted, NotAccepted }

    [ComVisible(true)]
    public enum Confirmation { Confirmed, NotConfirmed }
}

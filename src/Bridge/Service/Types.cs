/*
 * The enums and the report, receipt and summary data contracts of the Retail service that the
 * other contract files and the COM classes name. Enum values cross to the COM side by member name.
 */
namespace ZENRIVAN.Terminal.Link.Bridge.Service
{
    using System.Runtime.Serialization;

    /// <summary>
    /// TransactionType serves both the request side (TypeRequest on the COM interfaces) and the
    /// response side (TypeResponse on TransactionOut).
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum TransactionType { [EnumMember] Sale, [EnumMember] Refund }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum TransactionResponse { [EnumMember] Approved, [EnumMember] Declined, [EnumMember] Cancelled }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum ReportType { [EnumMember] XReport, [EnumMember] ZReport }

    /// <summary>
    /// InputType appears on TransactionOut and on the COM signature and finalize interfaces, and
    /// all of them share these four names.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum InputType { [EnumMember] EMVContact, [EnumMember] EMVContactless, [EnumMember] MagneticStripe, [EnumMember] Manual }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum CardVerificationMethod { [EnumMember] NonSignatureRequired, [EnumMember] SignatureRequired }

    /// <summary>
    /// SignatureState and VoiceState share member names but are separate types, so a value of one
    /// can't be assigned to the other without a cast. Only the member name crosses the wire.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum SignatureState { [EnumMember] Accepted, [EnumMember] NotAccepted }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum VoiceState { [EnumMember] Accepted, [EnumMember] NotAccepted }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum Confirmation { [EnumMember] Confirmed, [EnumMember] NotConfirmed }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum ReceiptType { [EnumMember] CustomerReceipt, [EnumMember] MerchantReceipt }

    /// <summary>
    /// Has one member, Default, so any other name that arrives for this enum fails deserialization.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum TerminalBrandType { [EnumMember] Default }

    /// <summary>
    /// Has only these four levels. The wire carries the name, so DEBUG and the others must be
    /// spelled the same way on both sides.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum Level { [EnumMember] DEBUG, [EnumMember] INFO, [EnumMember] ERROR, [EnumMember] FATAL }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum TextFormat { [EnumMember] Normal, [EnumMember] Bold }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum ContentType { [EnumMember] Text, [EnumMember] Barcode, [EnumMember] Graphic }

    /// <summary>
    /// BarcodeType and GraphicType each start with None, which is member zero and therefore the
    /// value an unset property holds.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum BarcodeType { [EnumMember] None, [EnumMember] Code128 }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum GraphicType { [EnumMember] None, [EnumMember] Logo }

    /// <summary>
    /// Format is an array, so one line may carry several TextFormat values. An absent array
    /// deserializes as null, not as an empty array.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public class LineItem
    {
        [DataMember] public BarcodeType BarcodeType { get; set; }
        [DataMember] public ContentType ContentType { get; set; }
        [DataMember] public TextFormat[] Format { get; set; }
        [DataMember] public GraphicType GraphicType { get; set; }
        [DataMember] public int LineID { get; set; }
        [DataMember] public int SortOrderId { get; set; }
        [DataMember] public string Text { get; set; }
    }

    /// <summary>
    /// Refunds, Sales and Total are decimal here, while both COM IGrandTotal interfaces declare
    /// them as int, so copying across changes their type.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public class GrandTotal
    {
        [DataMember] public string CardScheme { get; set; }
        [DataMember] public decimal Refunds { get; set; }
        [DataMember] public decimal Sales { get; set; }
        [DataMember] public decimal Total { get; set; }
    }

    /// <summary>
    /// TransactionOutcome reuses TransactionResponse, so a summary line takes the same Approved,
    /// Declined or Cancelled values as a full transaction.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public class TransactionSummary
    {
        [DataMember] public string AuthCode { get; set; }
        [DataMember] public int TransactionAmount { get; set; }
        [DataMember] public string TransactionNumber { get; set; }
        [DataMember] public TransactionResponse TransactionOutcome { get; set; }
    }
}

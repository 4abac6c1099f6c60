/*
 * Each class here is a property bag with one private backing field per property and a
 * MapFromSource method that fills the object from any other object whose properties share the same
 * names. MapFromSource reads each value through reflection on the source's runtime type and writes
 * it through reflection on this object, one property at a time in the listed order. A null source
 * returns at once and leaves every stored value as it was. EODReport nests GrandTotal, LineItem
 * and TransactionSummary arrays, but the mappings copy only scalar and enum values, so nothing
 * here builds or fills those nested arrays. No setter validates or derives anything, so every
 * total, id and flag is exactly what was last assigned.
 */
using ZENRIVAN.Terminal.Link.Bridge.COM;

namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    using System;
    using System.CodeDom.Compiler;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;

    /// <summary>
    /// Carries the clerk, station and terminal identifiers of a station lock request as strings;
    /// none of them is validated, so null or empty values pass through unchanged.
    /// </summary>
    public class RemoteStationLockRequest : IRemoteStationLockRequest
    {
        
        private string _clerkID;

        private string _stationID;

        private string _terminalId;
        
        public string ClerkID
        {
            get
            {
                return this._clerkID;
            }
            set
            {
                this._clerkID = value;
            }
        }
        
        public string StationID
        {
            get
            {
                return this._stationID;
            }
            set
            {
                this._stationID = value;
            }
        }
        
        public string TerminalId
        {
            get
            {
                return this._terminalId;
            }
            set
            {
                this._terminalId = value;
            }
        }

		/// <summary>
		/// Maps the incoming framework object from the accessor's parameter list to the contract object.
		/// </summary>
		/// <param name="source">The incoming framework object to map from.</param>
		public void MapFromSource(Object source)
		{
			// Returning early means a null source copies nothing: the object keeps whatever values
			// it already had (all null on a fresh instance), and the method gives the caller no
			// sign that nothing was copied.
			if (source == null)
			{
				return;
			}

			// Reads ClerkID by name through the source's runtime type, so the source needs no
			// shared interface, only a readable property of that name, and passes the returned
			// object to this object's ClerkID setter. For example, a source whose ClerkID is "C7"
			// leaves ClerkID equal to "C7". If the source has no such property, InvokeMember
			// throws a MissingMemberException; if the source getter itself throws, the error
			// arrives wrapped in a TargetInvocationException.
			this.GetType().InvokeMember("ClerkID", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("ClerkID", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			// The copies run one after another, so if this line throws, ClerkID has already been
			// overwritten while StationID and TerminalId still hold their earlier values.
			this.GetType().InvokeMember("StationID", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("StationID", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			// The setters only store the value, so the order of these copies carries no
			// dependency; TerminalId is simply placed last, as it is in every other class here
			// that has one.
			this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
		}
	}
    
    /// <summary>
    /// Identifies the terminal a receipt is wanted from by TerminalId alone; a null or empty id is
    /// stored like any other value.
    /// </summary>
    public class ReceiptRequest : IReceiptRequest
    {
        
        private string _terminalId;
        
        public string TerminalId
        {
            get
            {
                return this._terminalId;
            }
            set
            {
                this._terminalId = value;
            }
        }

		/// <summary>
		/// Maps the incoming framework object from the accessor's parameter list to the contract object.
		/// </summary>
		/// <param name="source">The incoming framework object to map from.</param>
		public void MapFromSource(Object source)
		{
			// With a null source nothing is copied and TerminalId keeps its existing value.
			if (source == null)
			{
				return;
			}

			// A source that returns null for TerminalId sets TerminalId to null, because reference
			// values are handed to the setter as they are.
			this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
		}
	}
    
    /// <summary>
    /// Carries the data for finalising a card transaction: amounts and covers as ints, codes and
    /// types as strings, and input, split and status values as enums. Every property is plain
    /// storage; no amount is checked against or derived from another.
    /// </summary>
    public class TransactionFinalize : ITransactionFinalize
    {
        
        private string _authCode;

        private string _currency;
        
        private int _gratuityAmount;
        
        private int _initialCovers;
        
        /// <summary>
        /// Enum fields such as this one start at the enum's zero value on a new instance and keep
        /// their current value if the source is null.
        /// </summary>
        private InputType _inputType;
        
        private bool _isSplitBill;
        
        private int _originalAmount;

        private string _paymentType;

        /// <summary>
        /// MapFromSource never sets this array, so on a new instance it stays null until it is
        /// assigned through the property, even after IsSplitBill has been copied as true.
        /// </summary>
        private SplitBillTransaction[] _splitBillTransactions;
        
        private SplitType _splitType;
        
        private TransactionResponse _status;

        private string _transactionType;

        private int _unpaidAmount;

        private string _terminalId;
        
        public string AuthCode
        {
            get
            {
                return this._authCode;
            }
            set
            {
                this._authCode = value;
            }
        }
        
        public string Currency
        {
            get
            {
                return this._currency;
            }
            set
            {
                this._currency = value;
            }
        }
        
        public int GratuityAmount
        {
            get
            {
                return this._gratuityAmount;
            }
            set
            {
                this._gratuityAmount = value;
            }
        }
        
        public int InitialCovers
        {
            get
            {
                return this._initialCovers;
            }
            set
            {
                this._initialCovers = value;
            }
        }
        
        public InputType InputType
        {
            get
            {
                return this._inputType;
            }
            set
            {
                this._inputType = value;
            }
        }
        
        public bool IsSplitBill
        {
            get
            {
                return this._isSplitBill;
            }
            set
            {
                this._isSplitBill = value;
            }
        }
        
        public int OriginalAmount
        {
            get
            {
                return this._originalAmount;
            }
            set
            {
                this._originalAmount = value;
            }
        }
        
        public string PaymentType
        {
            get
            {
                return this._paymentType;
            }
            set
            {
                this._paymentType = value;
            }
        }

        /// <summary>
        /// The getter returns the stored array itself and the setter keeps the caller's array, so
        /// changes made to its elements through either reference show up in this object.
        /// </summary>
        public SplitBillTransaction[] SplitBillTransactions
        {
            get
            {
                return this._splitBillTransactions;
            }
            set
            {
                this._splitBillTransactions = value;
            }
        }
        
        public SplitType SplitType
        {
            get
            {
                return this._splitType;
            }
            set
            {
                this._splitType = value;
            }
        }
        
        public TransactionResponse Status
        {
            get
            {
                return this._status;
            }
            set
            {
                this._status = value;
            }
        }
        
        public string TransactionType
        {
            get
            {
                return this._transactionType;
            }
            set
            {
                this._transactionType = value;
            }
        }
        
        public int UnpaidAmount
        {
            get
            {
                return this._unpaidAmount;
            }
            set
            {
                this._unpaidAmount = value;
            }
        }

        public string TerminalId
        {
            get
            {
                return this._terminalId;
            }
            set
            {
                this._terminalId = value;
            }
        }

		/// <summary>
		/// Maps the incoming framework object from the accessor's parameter list to the contract object.
		/// </summary>
		/// <param name="source">The incoming framework object to map from.</param>
		public void MapFromSource(Object source)
		{
			// A null source leaves every stored value, including the enum fields and the split
			// bill array, as it already was.
			if (source == null)
			{
				return;
			}

			this.GetType().InvokeMember("AuthCode", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("AuthCode", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			this.GetType().InvokeMember("Currency", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("Currency", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			// The int comes back boxed from the source getter and is passed to the setter as an
			// argument; it must already be an int or a value the default binder can widen to int,
			// otherwise the setter call throws.
			this.GetType().InvokeMember("GratuityAmount", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("GratuityAmount", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			this.GetType().InvokeMember("InitialCovers", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("InitialCovers", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			// The cast unboxes the getter's result to InputType before it reaches the setter; a
			// null result throws NullReferenceException here, whereas the string copies simply
			// store null.
			this.GetType().InvokeMember("InputType", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { (InputType)(source.GetType().InvokeMember("InputType", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  })) });
			// IsSplitBill is copied on its own; nothing here ties its value to SplitType or to the
			// SplitBillTransactions array.
			this.GetType().InvokeMember("IsSplitBill", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("IsSplitBill", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			this.GetType().InvokeMember("OriginalAmount", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("OriginalAmount", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			this.GetType().InvokeMember("PaymentType", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("PaymentType", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			// Uses the same unboxing cast as InputType, here to SplitType, with the same
			// NullReferenceException on a null result.
			this.GetType().InvokeMember("SplitType", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { (SplitType)(source.GetType().InvokeMember("SplitType", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  })) });
			// Status is cast to TransactionResponse, the same enum that TransactionSummary uses
			// for TransactionOutcome, so the two can be compared directly.
			this.GetType().InvokeMember("Status", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { (TransactionResponse)(source.GetType().InvokeMember("Status", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  })) });
			this.GetType().InvokeMember("TransactionType", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("TransactionType", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			// UnpaidAmount is copied, not computed: a source with OriginalAmount 1000 and
			// UnpaidAmount 400 yields exactly 1000 and 400 here, with no check that one fits
			// within the other.
			this.GetType().InvokeMember("UnpaidAmount", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("UnpaidAmount", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			// The sequence ends here without a copy of SplitBillTransactions, so that array keeps
			// its current value after mapping.
			this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
		}
	}
    
    /// <summary>
    /// Holds an end-of-day summary: cash-back, sales, refund and overall totals, current- and
    /// previous-session figures, a validity flag, per-issuer GrandTotal arrays, printable LineItem
    /// lines and TransactionSummary entries. No total is recomputed from its parts in this class;
    /// each is stored as given.
    /// </summary>
    public class EODReport : IEODReport
    {
        
        private int _cashBackTotal;
        
        /// <summary>
        /// This field and the other four arrays (IssuerTotals, Lines, PreviousSessionIssuerTotals,
        /// Transactions) are never touched by MapFromSource, so they stay null on a fresh instance
        /// until assigned through their properties.
        /// </summary>
        private GrandTotal[] _currentSessionIssuerTotals;
        
        private int _currentSessionTotalRefund;
        
        private int _currentSessionTotalSales;
        
        private int _currentSessionTotals;
        
        private GrandTotal[] _issuerTotals;
        
        private LineItem[] _lines;

        private GrandTotal[] _previousSessionIssuerTotals;
        
        private int _previousSessionTotalRefund;
        
        private int _previousSessionTotalSales;
        
        private int _previousSessionTotals;
        
        private int _refundsTotal;
        
        /// <summary>
        /// Only a stored flag; no member of this class reads it, so the totals stay readable
        /// whatever its value.
        /// </summary>
        private bool _reportIsValid;
        
        private int _salesTotal;
        
        private int _total;
        
        private TransactionSummary[] _transactions;

        private string _terminalId;
        
        public int CashBackTotal
        {
            get
            {
                return this._cashBackTotal;
            }
            set
            {
                this._cashBackTotal = value;
            }
        }
        
        /// <summary>
        /// The array getters hand out the stored array itself, so code that holds one of them can
        /// change the report's entries in place.
        /// </summary>
        public GrandTotal[] CurrentSessionIssuerTotals
        {
            get
            {
                return this._currentSessionIssuerTotals;
            }
            set
            {
                this._currentSessionIssuerTotals = value;
            }
        }
        
        public int CurrentSessionTotalRefund
        {
            get
            {
                return this._currentSessionTotalRefund;
            }
            set
            {
                this._currentSessionTotalRefund = value;
            }
        }
        
        public int CurrentSessionTotalSales
        {
            get
            {
                return this._currentSessionTotalSales;
            }
            set
            {
                this._currentSessionTotalSales = value;
            }
        }
        
        public int CurrentSessionTotals
        {
            get
            {
                return this._currentSessionTotals;
            }
            set
            {
                this._currentSessionTotals = value;
            }
        }
        
        public GrandTotal[] IssuerTotals
        {
            get
            {
                return this._issuerTotals;
            }
            set
            {
                this._issuerTotals = value;
            }
        }
        
        public LineItem[] Lines
        {
            get
            {
                return this._lines;
            }
            set
            {
                this._lines = value;
            }
        }
        
        public GrandTotal[] PreviousSessionIssuerTotals
        {
            get
            {
                return this._previousSessionIssuerTotals;
            }
            set
            {
                this._previousSessionIssuerTotals = value;
            }
        }
        
        public int PreviousSessionTotalRefund
        {
            get
            {
                return this._previousSessionTotalRefund;
            }
            set
            {
                this._previousSessionTotalRefund = value;
            }
        }
        
        public int PreviousSessionTotalSales
        {
            get
            {
                return this._previousSessionTotalSales;
            }
            set
            {
                this._previousSessionTotalSales = value;
            }
        }
        
        public int PreviousSessionTotals
        {
            get
            {
                return this._previousSessionTotals;
            }
            set
            {
                this._previousSessionTotals = value;
            }
        }
        
        public int RefundsTotal
        {
            get
            {
                return this._refundsTotal;
            }
            set
            {
                this._refundsTotal = value;
            }
        }
        
        public bool ReportIsValid
        {
            get
            {
                return this._reportIsValid;
            }
            set
            {
                this._reportIsValid = value;
            }
        }
        
        public int SalesTotal
        {
            get
            {
                return this._salesTotal;
            }
            set
            {
                this._salesTotal = value;
            }
        }
        
        public int Total
        {
            get
            {
                return this._total;
            }
            set
            {
                this._total = value;
            }
        }
        
        public TransactionSummary[] Transactions
        {
            get
            {
                return this._transactions;
            }
            set
            {
                this._transactions = value;
            }
        }

        public string TerminalId
        {
            get
            {
                return this._terminalId;
            }
            set
            {
                this._terminalId = value;
            }
        }

		/// <summary>
		/// Maps the incoming framework object from the accessor's parameter list to the contract object.
		/// </summary>
		/// <param name="source">The incoming framework object to map from.</param>
		public void MapFromSource(Object source)
		{
			// With a null source the report keeps all of its earlier totals, its flag and its
			// arrays.
			if (source == null)
			{
				return;
			}

			// Eleven scalar values plus TerminalId are read by name and written back by name in
			// this sequence; a missing property on the source throws at that line and leaves the
			// values copied before it already in place.
			this.GetType().InvokeMember("CashBackTotal", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("CashBackTotal", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			this.GetType().InvokeMember("CurrentSessionTotalRefund", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("CurrentSessionTotalRefund", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			this.GetType().InvokeMember("CurrentSessionTotalSales", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("CurrentSessionTotalSales", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			// CurrentSessionTotals is taken as the source gives it; with current-session sales of
			// 900 and refunds of 100 it could hold 800 or any other figure, because no subtraction
			// happens here.
			this.GetType().InvokeMember("CurrentSessionTotals", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("CurrentSessionTotals", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			this.GetType().InvokeMember("PreviousSessionTotalRefund", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("PreviousSessionTotalRefund", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			this.GetType().InvokeMember("PreviousSessionTotalSales", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("PreviousSessionTotalSales", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			this.GetType().InvokeMember("PreviousSessionTotals", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("PreviousSessionTotals", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			this.GetType().InvokeMember("RefundsTotal", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("RefundsTotal", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			// ReportIsValid is copied in among the totals, and the totals on either side of it are
			// copied whatever its value.
			this.GetType().InvokeMember("ReportIsValid", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("ReportIsValid", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			this.GetType().InvokeMember("SalesTotal", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("SalesTotal", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			// Total is copied without comparison to SalesTotal, RefundsTotal or CashBackTotal.
			this.GetType().InvokeMember("Total", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("Total", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
		}
	}
    
    /// <summary>
    /// Names one terminal by TerminalId and nothing else.
    /// </summary>
    public class TerminalConfiguration : ITerminalConfiguration
    {
        
        private string _terminalId;
        
        public string TerminalId
        {
            get
            {
                return this._terminalId;
            }
            set
            {
                this._terminalId = value;
            }
        }

		/// <summary>
		/// Maps the incoming framework object from the accessor's parameter list to the contract object.
		/// </summary>
		/// <param name="source">The incoming framework object to map from.</param>
		public void MapFromSource(Object source)
		{
			// A null source leaves TerminalId unchanged.
			if (source == null)
			{
				return;
			}

			// The single copy reads TerminalId by name from the source's runtime type and stores
			// it, null included.
			this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
		}
	}
    
    /// <summary>
    /// Pairs a terminal with a serial port given as a string; the port text is stored as it
    /// arrives.
    /// </summary>
    public class SerialPortConfiguration : ISerialPortConfiguration
    {
        
        private string _port;

        private string _terminalId;
        
        public string Port
        {
            get
            {
                return this._port;
            }
            set
            {
                this._port = value;
            }
        }
        
        public string TerminalId
        {
            get
            {
                return this._terminalId;
            }
            set
            {
                this._terminalId = value;
            }
        }

		/// <summary>
		/// Maps the incoming framework object from the accessor's parameter list to the contract object.
		/// </summary>
		/// <param name="source">The incoming framework object to map from.</param>
		public void MapFromSource(Object source)
		{
			// A null source keeps both the port and the terminal id as they were.
			if (source == null)
			{
				return;
			}

			// Port is copied as the source returns it; because this Port is a string, a numeric
			// value from the source is not converted to text for this setter.
			this.GetType().InvokeMember("Port", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("Port", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
		}
	}
    
    /// <summary>
    /// Pairs a terminal with a TCP port held as an int, unlike SerialPortConfiguration, where Port
    /// is a string; any int, zero or negative included, is stored as given.
    /// </summary>
    public class TCPPortConfiguration : ITCPPortConfiguration
    {
        
        private int _port;

        private string _terminalId;
        
        public int Port
        {
            get
            {
                return this._port;
            }
            set
            {
                this._port = value;
            }
        }
        
        public string TerminalId
        {
            get
            {
                return this._terminalId;
            }
            set
            {
                this._terminalId = value;
            }
        }

		/// <summary>
		/// Maps the incoming framework object from the accessor's parameter list to the contract object.
		/// </summary>
		/// <param name="source">The incoming framework object to map from.</param>
		public void MapFromSource(Object source)
		{
			// A null source leaves both values unchanged.
			if (source == null)
			{
				return;
			}

			// A source Port of 8080 boxed as an int is stored directly; a string such as "8080" is
			// not parsed into a number.
			this.GetType().InvokeMember("Port", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("Port", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
		}
	}
    
    /// <summary>
    /// Describes one line of printable report content: its text, sort position, id, content kind,
    /// barcode and graphic kinds, and an array of text formats.
    /// </summary>
    public class LineItem : ILineItem
    {
        
        private BarcodeType _barcodeType;
        
        private ContentType _contentType;
        
        /// <summary>
        /// Format is the only member MapFromSource leaves alone, so on a new instance it stays null
        /// until it is assigned through the property.
        /// </summary>
        private TextFormat[] _format;
        
        private GraphicType _graphicType;
        
        private int _lineID;
        
        /// <summary>
        /// Stored only; nothing in this class orders lines by it or checks that two lines have
        /// different values.
        /// </summary>
        private int _sortOrderId;
        
        private string _text;
        
        public BarcodeType BarcodeType
        {
            get
            {
                return this._barcodeType;
            }
            set
            {
                this._barcodeType = value;
            }
        }
        
        public ContentType ContentType
        {
            get
            {
                return this._contentType;
            }
            set
            {
                this._contentType = value;
            }
        }
        
        /// <summary>
        /// The getter returns the stored array itself, so edits to its elements change this line's
        /// formatting.
        /// </summary>
        public TextFormat[] Format
        {
            get
            {
                return this._format;
            }
            set
            {
                this._format = value;
            }
        }
        
        public GraphicType GraphicType
        {
            get
            {
                return this._graphicType;
            }
            set
            {
                this._graphicType = value;
            }
        }
        
        public int LineID
        {
            get
            {
                return this._lineID;
            }
            set
            {
                this._lineID = value;
            }
        }
        
        public int SortOrderId
        {
            get
            {
                return this._sortOrderId;
            }
            set
            {
                this._sortOrderId = value;
            }
        }
        
        public string Text
        {
            get
            {
                return this._text;
            }
            set
            {
                this._text = value;
            }
        }

		/// <summary>
		/// Maps the incoming framework object from the accessor's parameter list to the contract object.
		/// </summary>
		/// <param name="source">The incoming framework object to map from.</param>
		public void MapFromSource(Object source)
		{
			// A null source leaves all seven stored values as they were.
			if (source == null)
			{
				return;
			}

			// The three enum copies come first, each unboxed by a cast; any of them throws
			// NullReferenceException if the source getter returns null, and the values copied
			// before it stay in place.
			this.GetType().InvokeMember("BarcodeType", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { (BarcodeType)(source.GetType().InvokeMember("BarcodeType", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  })) });
			this.GetType().InvokeMember("ContentType", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { (ContentType)(source.GetType().InvokeMember("ContentType", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  })) });
			this.GetType().InvokeMember("GraphicType", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { (GraphicType)(source.GetType().InvokeMember("GraphicType", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  })) });
			// LineID and SortOrderId pass through as boxed ints with no uniqueness or ordering
			// check, so two items whose source SortOrderId is 3 both end up with 3.
			this.GetType().InvokeMember("LineID", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("LineID", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			this.GetType().InvokeMember("SortOrderId", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("SortOrderId", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			// Text ends the sequence; Format is not among the copies.
			this.GetType().InvokeMember("Text", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("Text", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
		}
	}
    
    /// <summary>
    /// Holds the refunds, sales and total of one card scheme, labelled by the CardScheme string, as
    /// ints.
    /// </summary>
    public class GrandTotal : IGrandTotal
    {
        
        private string _cardScheme;

        private int _refunds;
        
        private int _sales;
        
        private int _total;
        
        public string CardScheme
        {
            get
            {
                return this._cardScheme;
            }
            set
            {
                this._cardScheme = value;
            }
        }
        
        public int Refunds
        {
            get
            {
                return this._refunds;
            }
            set
            {
                this._refunds = value;
            }
        }
        
        public int Sales
        {
            get
            {
                return this._sales;
            }
            set
            {
                this._sales = value;
            }
        }
        
        public int Total
        {
            get
            {
                return this._total;
            }
            set
            {
                this._total = value;
            }
        }

		/// <summary>
		/// Maps the incoming framework object from the accessor's parameter list to the contract object.
		/// </summary>
		/// <param name="source">The incoming framework object to map from.</param>
		public void MapFromSource(Object source)
		{
			// A null source leaves the scheme and all three amounts unchanged.
			if (source == null)
			{
				return;
			}

			// CardScheme is copied as text with no lookup or normalisation, so "VISA" and "Visa"
			// would be two different labels.
			this.GetType().InvokeMember("CardScheme", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("CardScheme", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			// Refunds and Sales are copied independently of each other and of Total.
			this.GetType().InvokeMember("Refunds", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("Refunds", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			this.GetType().InvokeMember("Sales", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("Sales", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			// Total is stored as the source gives it: a source with Sales 500, Refunds 200 and
			// Total 250 yields exactly those three values, as nothing here checks Total against
			// Sales minus Refunds.
			this.GetType().InvokeMember("Total", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("Total", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
		}
	}
    
    /// <summary>
    /// Summarises one transaction for a report: its auth code, amount as an int, transaction number
    /// held as a string, and outcome.
    /// </summary>
    public class TransactionSummary : ITransactionSummary
    {
        
        private string _authCode;
        
        private int _transactionAmount;

        /// <summary>
        /// The number is a string, so leading zeros or letters from the source are kept as they
        /// are.
        /// </summary>
        private string _transactionNumber;
        
        private TransactionResponse _transactionOutcome;
        
        public string AuthCode
        {
            get
            {
                return this._authCode;
            }
            set
            {
                this._authCode = value;
            }
        }
        
        public int TransactionAmount
        {
            get
            {
                return this._transactionAmount;
            }
            set
            {
                this._transactionAmount = value;
            }
        }
        
        public string TransactionNumber
        {
            get
            {
                return this._transactionNumber;
            }
            set
            {
                this._transactionNumber = value;
            }
        }
        
        public TransactionResponse TransactionOutcome
        {
            get
            {
                return this._transactionOutcome;
            }
            set
            {
                this._transactionOutcome = value;
            }
        }

		/// <summary>
		/// Maps the incoming framework object from the accessor's parameter list to the contract object.
		/// </summary>
		/// <param name="source">The incoming framework object to map from.</param>
		public void MapFromSource(Object source)
		{
			// A null source leaves all four values unchanged.
			if (source == null)
			{
				return;
			}

			// AuthCode and TransactionNumber are copied as strings, null included;
			// TransactionAmount passes through as a boxed int.
			this.GetType().InvokeMember("AuthCode", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("AuthCode", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			this.GetType().InvokeMember("TransactionAmount", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("TransactionAmount", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			this.GetType().InvokeMember("TransactionNumber", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("TransactionNumber", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  }) });
			// The outcome is unboxed to TransactionResponse by the cast, so a null from the source
			// getter throws NullReferenceException after the first three values have already been
			// copied.
			this.GetType().InvokeMember("TransactionOutcome", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { (TransactionResponse)(source.GetType().InvokeMember("TransactionOutcome", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {  })) });
		}
	}
}

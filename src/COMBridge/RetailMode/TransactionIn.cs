using System;
using System.Linq;
using System.Reflection;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{    
    public class TransactionIn
    {
        /// <summary>
        /// Backing fields for the properties below; every string property of a fresh request reads
        /// null until it is set or mapped.
        /// </summary>
        private string _currency = null;
        private string _ePosNumber = null;
        private string _note = null;
        private string _transactionID = null;
        /// <summary>
        /// default(TransactionType) is the enum's zero value, which the language allows even if no
        /// named member of TransactionType equals zero.
        /// </summary>
        private TransactionType _typeRequest = default(TransactionType);
        /// <summary>
        /// Starts null; MapFromSource creates an instance on demand, and the setter accepts null
        /// again afterwards.
        /// </summary>
        private ValueIn _valueIn = null;
        private string _terminalId = null;

        /// <summary>
        /// Stored exactly as set, with no check on length or code format.
        /// </summary>
        public string Currency
        {
            get {
                return _currency;
            }
            set {
                _currency = value;                
            }
        }

        public string EPosNumber
        {
            get {
                return _ePosNumber;
            }
            set {
                _ePosNumber = value;                
            }
        }

        public string Note
        {
            get {
                return _note;
            }
            set {
                _note = value;                
            }
        }

        /// <summary>
        /// Held as a string and copied as given; nothing in this class checks it for uniqueness or
        /// format.
        /// </summary>
        public string TransactionID
        {
            get {
                return _transactionID;
            }
            set {
                _transactionID = value;                
            }
        }

        /// <summary>
        /// Holds whatever TransactionType value is set, including values outside the enum's named
        /// members, since enums in C# are not range-checked.
        /// </summary>
        public TransactionType TypeRequest
        {
            get {
                return _typeRequest;
            }
            set {
                _typeRequest = value;                
            }
        }

        /// <summary>
        /// Returns the stored object itself, so changes made through the returned reference show up
        /// in this request, and MapFromSource later writes into that same object.
        /// </summary>
        public ValueIn ValueIn
        {
            get {
                return _valueIn;
            }
            set {
                _valueIn = value;                
            }
        }

        /// <summary>
        /// Independent of ValueIn.TerminalId; setting one does not change the other.
        /// </summary>
        public string TerminalId
        {
            get {
                return _terminalId;
            }
            set {
                _terminalId = value;                
            }
        }

        /// <summary>
        /// Maps data from a source object to the TransactionIn
        /// </summary>
        /// <param name="source">The source object to map values from</param>
        public void MapFromSource(object source)
        {
            // A null source is a no-op: nothing is cleared, so every property keeps what it held
            // before the call.
            if (source == null)
            {
                return;
            }

            // Each line reads a public property from the source by name through reflection and
            // writes the result to the same-named property here. The lookup is case-sensitive and
            // happens at run time, so a source lacking the name makes InvokeMember throw;
            // properties copied on earlier lines stay copied and later lines never run, leaving
            // the object partly updated.
            GetType().InvokeMember("Currency", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Currency", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("EPosNumber", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("EPosNumber", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("Note", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Note", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("TransactionID", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TransactionID", BindingFlags.GetProperty, null, source, new object[] {}) });
            // The explicit cast unboxes the source value as TransactionType before it is set, so a
            // source whose TypeRequest comes back null, or as a value that cannot unbox to this
            // enum, throws here after Currency through TransactionID have already been copied.
            GetType().InvokeMember("TypeRequest", BindingFlags.SetProperty, null, this, new object[] { ((TransactionType) source.GetType().InvokeMember("TypeRequest", BindingFlags.GetProperty, null, source, new object[] {}))});
            // Creating the nested object first gives the nested copy a target; an existing ValueIn
            // is kept and overwritten in place rather than replaced, so anything else holding that
            // reference sees the new values.
            if (ValueIn == null)
            {
                ValueIn = new ValueIn();
            }
            // The source's own ValueIn is passed down, not stored: its values are copied property
            // by property into this ValueIn. If that nested source is null, ValueIn.MapFromSource
            // returns at once, leaving a freshly created empty ValueIn, or the old values of an
            // existing one, rather than null.
            ValueIn.MapFromSource(source.GetType().InvokeMember("ValueIn", BindingFlags.GetProperty, null, source, new object[] {}));
            // TerminalId is copied last, after the nested copy, so an exception inside the nested
            // copy leaves this TerminalId untouched. The nested ValueIn gets its TerminalId from
            // the source's nested object, so the two may differ.
            GetType().InvokeMember("TerminalId", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", BindingFlags.GetProperty, null, source, new object[] {}) });
        }
    }
}

/*
 * Holds four numbered amounts, each paired with an info string, plus a terminal ID, and fills all
 * nine from any source object by copying the same-named properties through reflection.
 * TransactionIn creates or reuses one of these and hands it the source's own ValueIn object. The
 * copies run in declaration order with no rollback, so a missing or mistyped property on the
 * source stops the copy there, leaving earlier values replaced and later ones as they were.
 */
#region Using directives

using System.Reflection;

#endregion

namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class ValueIn : IValueIn
    {
        #region Fields

        /// <summary>
        /// The four int slots default to zero, which is also what a freshly created instance keeps
        /// when TransactionIn's source has no ValueIn.
        /// </summary>
        private int _value1;

        private string _value1Info;

        private int _value2;

        private string _value2Info;

        private int _value3;

        private string _value3Info;

        private int _value4;

        private string _value4Info;

        private string _terminalId;

        #endregion

        public int Value1
        {
            get
            {
                return _value1;
            }
            set
            {
                _value1 = value;
            }
        }

        public string Value1Info
        {
            get
            {
                return _value1Info;
            }
            set
            {
                _value1Info = value;
            }
        }

        public int Value2
        {
            get
            {
                return _value2;
            }
            set
            {
                _value2 = value;
            }
        }

        public string Value2Info
        {
            get
            {
                return _value2Info;
            }
            set
            {
                _value2Info = value;
            }
        }

        public int Value3
        {
            get
            {
                return _value3;
            }
            set
            {
                _value3 = value;
            }
        }

        public string Value3Info
        {
            get
            {
                return _value3Info;
            }
            set
            {
                _value3Info = value;
            }
        }

        public int Value4
        {
            get
            {
                return _value4;
            }
            set
            {
                _value4 = value;
            }
        }

        public string Value4Info
        {
            get
            {
                return _value4Info;
            }
            set
            {
                _value4Info = value;
            }
        }

        public string TerminalId
        {
            get
            {
                return _terminalId;
            }
            set
            {
                _terminalId = value;
            }
        }

        #region Implementation of IMapFrom

        public void MapFromSource(object source)
        {
            // A null source, such as a TransactionIn source whose ValueIn is null, keeps all
            // current values.
            if (source == null)
            {
                return;
            }
            
            // Values pass uncast, so each must suit its target property: ints for Value1 to
            // Value4, strings for the Info fields and TerminalId, or InvokeMember throws.
            GetType().InvokeMember("Value1", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Value1", BindingFlags.GetProperty, null, source, new object[] {})});

            // Each info string is paired with its amount by number; a null info on the source
            // becomes null here.
            GetType().InvokeMember("Value1Info", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Value1Info", BindingFlags.GetProperty, null, source, new object[] {})});

            GetType().InvokeMember("Value2", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Value2", BindingFlags.GetProperty, null, source, new object[] {})});

            GetType().InvokeMember("Value2Info", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Value2Info", BindingFlags.GetProperty, null, source, new object[] {})});

            GetType().InvokeMember("Value3", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Value3", BindingFlags.GetProperty, null, source, new object[] {})});

            GetType().InvokeMember("Value3Info", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Value3Info", BindingFlags.GetProperty, null, source, new object[] {})});

            GetType().InvokeMember("Value4", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Value4", BindingFlags.GetProperty, null, source, new object[] {})});

            GetType().InvokeMember("Value4Info", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Value4Info", BindingFlags.GetProperty, null, source, new object[] {})});

            // This TerminalId is copied separately from TransactionIn's own TerminalId, each from
            // its own source object, so the two may hold different values.
            GetType().InvokeMember("TerminalId", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", BindingFlags.GetProperty, null, source, new object[] { }) });
        }

        #endregion
    }
}

using System;
using System.Linq;
using System.Reflection;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{    
    public class ValueIn
    {
        /// <summary>
        /// Integer fields start at 0 and text fields at null; a ValueIn created by
        /// TransactionIn.MapFromSource keeps these values when the source has no nested block to
        /// copy from.
        /// </summary>
        private int _value1 = default(int);
        private string _value1Info = null;
        private int _value2 = default(int);
        private string _value2Info = null;
        private int _value3 = default(int);
        private string _value3Info = null;
        private int _value4 = default(int);
        private string _value4Info = null;
        private string _terminalId = null;

        public int Value1
        {
            get {
                return _value1;
            }
            set {
                _value1 = value;                
            }
        }

        public string Value1Info
        {
            get {
                return _value1Info;
            }
            set {
                _value1Info = value;                
            }
        }

        public int Value2
        {
            get {
                return _value2;
            }
            set {
                _value2 = value;                
            }
        }

        public string Value2Info
        {
            get {
                return _value2Info;
            }
            set {
                _value2Info = value;                
            }
        }

        public int Value3
        {
            get {
                return _value3;
            }
            set {
                _value3 = value;                
            }
        }

        public string Value3Info
        {
            get {
                return _value3Info;
            }
            set {
                _value3Info = value;                
            }
        }

        public int Value4
        {
            get {
                return _value4;
            }
            set {
                _value4 = value;                
            }
        }

        public string Value4Info
        {
            get {
                return _value4Info;
            }
            set {
                _value4Info = value;                
            }
        }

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
        /// Maps data from a source object to the ValueIn
        /// </summary>
        /// <param name="source">The source object to map values from</param>
        public void MapFromSource(object source)
        {
            // Returning on null lets TransactionIn.MapFromSource pass a missing nested block
            // straight through without checking it first.
            if (source == null)
            {
                return;
            }

            // Copies the pairs in order Value1 to Value4, amount before text. Each amount is
            // handed over as the boxed value the source returned, with no cast, so the reflection
            // binder has to match it to the int setter; a value it cannot match throws at that
            // line.
            GetType().InvokeMember("Value1", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Value1", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("Value1Info", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Value1Info", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("Value2", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Value2", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("Value2Info", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Value2Info", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("Value3", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Value3", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("Value3Info", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Value3Info", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("Value4", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Value4", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("Value4Info", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Value4Info", BindingFlags.GetProperty, null, source, new object[] {}) });
            // Read from the nested source object itself, so it can differ from the TerminalId the
            // enclosing TransactionIn copies from the outer source.
            GetType().InvokeMember("TerminalId", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", BindingFlags.GetProperty, null, source, new object[] {}) });
        }
    }
}

using System;
using System.Linq;
using System.Reflection;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{    
    public class ValueIn : IValueIn
    {
        #region Variables
        private Int32 _value1;
        private String _value1Info;
        private Int32 _value2;
        private String _value2Info;
        private Int32 _value3;
        private String _value3Info;
        private Int32 _value4;
        private String _value4Info;
        private String _terminalId;
        #endregion

        #region Properties
        public Int32 Value1
        {
            get { return _value1; }
            set { _value1 = value; }
        }

        public String Value1Info
        {
            get { return _value1Info; }
            set { _value1Info = value; }
        }

        public Int32 Value2
        {
            get { return _value2; }
            set { _value2 = value; }
        }

        public String Value2Info
        {
            get { return _value2Info; }
            set { _value2Info = value; }
        }

        public Int32 Value3
        {
            get { return _value3; }
            set { _value3 = value; }
        }

        public String Value3Info
        {
            get { return _value3Info; }
            set { _value3Info = value; }
        }

        public Int32 Value4
        {
            get { return _value4; }
            set { _value4 = value; }
        }

        public String Value4Info
        {
            get { return _value4Info; }
            set { _value4Info = value; }
        }

        public String TerminalId
        {
            get { return _terminalId; }
            set { _terminalId = value; }
        }
        #endregion

        #region "Interface IValueIn"
        public void MapFromSource(Object source)
        {
            if (source == null) return;

            // For all of the target object fields get data from the source object
            GetType().InvokeMember("Value1", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("Value1", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("Value1Info", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("Value1Info", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("Value2", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("Value2", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("Value2Info", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("Value2Info", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("Value3", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("Value3", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("Value3Info", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("Value3Info", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("Value4", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("Value4", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("Value4Info", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("Value4Info", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("TerminalId", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("TerminalId", BindingFlags.GetProperty, null, source, new Object[] { }) });
        }
        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("2B8E60EF-566F-4BCE-84AB-FBD39C92C5F9")]
    public class StationsWrapper : IStationsWrapper
    {
        internal List<string> Stations;
        
        public StationsWrapper()
        {
            Stations = new List<string>();
        }

        public void Add(string station)
        {
            Stations.Add(station);
        }

        public string[] ToArray()
        {
            return Stations.ToArray();
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("E0D8F047-9C62-4B1E-872B-D46FD20841AF")]
    public class FormatWrapper : IFormatWrapper
    {
        internal List<TextFormat> Formats;

        public FormatWrapper()
        {
            Formats = new List<TextFormat>();
        }

        public void Add(TextFormat format)
        {
            Formats.Add(format);
        }

        public TextFormat[] ToArray()
        {
            return Formats.ToArray();
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("65FA8562-E239-4BD9-8B5E-57CA77FF9B25")]
    public class SplitBillTransactionsWrapper : ISplitBillTransactionsWrapper
    {
        internal List<SplitBillTransaction> Transactions;

        public SplitBillTransactionsWrapper()
        {
            Transactions = new List<SplitBillTransaction>();
        }

        public void Add(SplitBillTransaction format)
        {
            Transactions.Add(format);
        }

        public SplitBillTransaction[] ToArray()
        {
            return Transactions.ToArray();
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("52CE51FA-F686-4976-9605-8AE7FA82E564")]
    public class LinesWrapper : ILinesWrapper
    {
        internal List<LineItem> Lines;

        public LinesWrapper()
        {
            Lines = new List<LineItem>();
        }

        public void Add(LineItem line)
        {
            Lines.Add(line);
        }

        public LineItem[] ToArray()
        {
            return Lines.ToArray();
        }
    }
}

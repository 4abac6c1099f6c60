/*
 * Holds four integer values, each with a text note, plus a terminal id, in a class that COM
 * clients can use, and copies them to and from the service-layer ValueIn. MapFromSource reads each
 * member from any object by late binding. MapToSource builds a fresh service object.
 * MapToEmptySource writes the same members onto an object the caller supplies.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.CSharp.RuntimeBinder;
using ZENRIVAN.Terminal.Link.Bridge.Service;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    [Guid("c157bf0f-7400-4611-a8b2-7e3406ea94a3")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class ValueIn : IValueIn
    {
        public int Value1 { get; set; }
        public string Value1Info { get; set; }
        public int Value2 { get; set; }
        public string Value2Info { get; set; }
        public int Value3 { get; set; }
        public string Value3Info { get; set; }
        public int Value4 { get; set; }
        public string Value4Info { get; set; }
		public string TerminalId { get; set; }

        public void MapFromSource(dynamic source)
        {
            // A null source is logged and skipped, so every property keeps its current value.
            if (source== null)
            {
                Logging.Instance.Error("Type ValueIn MapFromSource source object is null.");
                return;
            }
            // Members are resolved at run time, so a source that lacks a member, or whose value
            // cannot convert to int, throws RuntimeBinderException.
            Value1 = source.Value1;
            Value1Info = source.Value1Info;
            Value2 = source.Value2;
            Value2Info = source.Value2Info;
            Value3 = source.Value3;
            Value3Info = source.Value3Info;
            Value4 = source.Value4;
            Value4Info = source.Value4Info;
			TerminalId = source.TerminalId;
        }

        public Service.ValueIn MapToSource()
		{
            return new Service.ValueIn
                       {
                           Value1 = Value1,
                           Value1Info = Value1Info,
                           Value2 = Value2,
                           Value2Info = Value2Info,
                           Value3 = Value3,
                           Value3Info = Value3Info,
                           Value4 = Value4,
                           Value4Info = Value4Info,
						   TerminalId = TerminalId
                       };
        }
        /// <summary>
        /// The object passed in is the one filled and returned, so the caller's own reference also
        /// sees every assigned member.
        /// </summary>
        public object MapToEmptySource(dynamic source)
        {
			source.Value1 = Value1;
			source.Value1Info = Value1Info;
			source.Value2 = Value2;
			source.Value2Info = Value2Info;
			source.Value3 = Value3;
			source.Value3Info = Value3Info;
			source.Value4= Value4;
			source.Value4Info = Value4Info;
			source.TerminalId = TerminalId;
			return source;
        }
    }
}

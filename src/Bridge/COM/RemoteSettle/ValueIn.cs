/*
 * Carries four integer values, each paired with a text field, plus a terminal ID, as a COM-visible
 * wrapper. MapFromSource copies the nine members from a caller object read late-bound, MapToSource
 * copies them into a new service-side ValueIn, and MapToEmptySource writes them onto a
 * caller-supplied object.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    /// <summary>
    /// Value包裹类
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("5c975a76-67cc-4fae-9f74-a6d62fa22e76")]
    public class ValueIn : IValueIn
    {
        #region fields
        /// <summary>
        /// Until set, each int property holds 0 and each string property holds null.
        /// </summary>
        public int Value1 { get;set;}
        public string Value1Info { get; set; }
        public int Value2 { get; set; }
        public string Value2Info { get; set; }
        public int Value3 { get; set; }
        public string Value3Info { get; set; }
        public int Value4 { get; set; }
        public string Value4Info { get; set; }
        public string TerminalId { get; set; }
        #endregion

        /// <summary>
        /// 映射外部调用源到服务包装类
        /// </summary>
        /// <param name="source"></param>
        public void MapFromSource(dynamic source)
        {
            // A null source is logged and skipped, so every property keeps its current value.
            if (source == null)
            {
                Logging.Instance.Error(string.Concat("Type ValueIn MapFromSource source object is null."));
                return;
            }
            // Members of the dynamic source are resolved at run time. If a member is missing or
            // can't convert to the property type, that assignment throws, and the properties
            // assigned before it keep their new values.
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

        /// <summary>
        /// 服务包装类对象属性映射到服务对象
        /// </summary>
        /// <returns></returns>
        public ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.ValueIn MapToSource()
        {
            // Each call builds a new service object with the current values. The new object refers
            // to the same string instances as this wrapper.
            return new ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.ValueIn
            {
                Value1 = this.Value1,
                Value1Info = this.Value1Info,
                Value2 = this.Value2,
                Value2Info = this.Value2Info,
                Value3 = this.Value3,
                Value3Info = this.Value3Info,
                Value4 = this.Value4,
                Value4Info = this.Value4Info,
                TerminalId = this.TerminalId
            };
        }

        /// <summary>
        /// 服务包装类对象属性映射到外部调用源对象
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public dynamic MapToEmptySource(dynamic source)
        {
            //服务对象赋值
            source.Value1 = Value1;
            source.Value1Info = Value1Info;
            source.Value2 = Value2;
            source.Value2Info = Value2Info;
            source.Value3 = Value3;
            source.Value3Info = Value3Info;
            source.Value4 = Value4;
            source.Value4Info = Value4Info;
            source.TerminalId = TerminalId;
            // The object passed in is changed in place and returned, so the caller gets back its
            // own instance.
            return source;
        }
    }
}

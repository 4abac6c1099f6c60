/*
 * Copies a receipt's type and its line items between this COM-visible class and the remote
 * settlement service's receipt objects. MapFromSource reads a service object through dynamic
 * binding and builds a LinesWrapper of LineItem instances. MapToSource builds a new service
 * Receipt, and MapToEmptySource fills an object the caller supplies. Both size a fresh Lines array
 * by reflection and map each line item into it. The receipt type crosses between the two enums by
 * name.
 */
#region usage
using System;
using System.Linq;
using System.Security.Permissions;

using rsTS = ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;
#endregion

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
    {
        /// <summary>
        /// ClassInterfaceType.None exposes only the IReceipt members to COM clients, and the fixed
        /// Guid is the class's COM class identifier.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible( true ) ]
        [System.Runtime.InteropServices.ClassInterface( System.Runtime.InteropServices.ClassInterfaceType.None ) ]
        [System.Runtime.InteropServices.Guid( "c13390e0-20f7-4690-98b6-a7827076b986" ) ]
        public class Receipt : IReceipt
            {
                #region class attributies

                public ILinesWrapper Lines { get; set; }

                public ReceiptType Type { get; set; }

                #endregion

                #region ICustomClass implementation

                public void MapFromSource ( dynamic source )
                {
                    // A null source is logged and both properties keep their current values.
                    if (null == source)
                        {
                            Logging.Instance.Error("Type Receipt MapFromSource source object is null.");
                            return;
                        }
                    dynamic lines = source.Lines;
                    // When the source has no lines, Lines is not reset and keeps any earlier
                    // wrapper.
                    if (null != lines)
                        {
                            this.Lines = new LinesWrapper();
                            for (int i = 0; i < lines.Length; i++)
                                {
                                    dynamic item = lines[i];
                                    LineItem instance = new LineItem();
                                    instance.MapFromSource(item);
                                    this.Lines.Add(instance);
                                }
                        }
                    // Conversion is by member name, so Enum.Parse throws ArgumentException when
                    // the service value's name has no match in ReceiptType.
                    this.Type = (ReceiptType) Enum.Parse(typeof(ReceiptType), source.Type.ToString());
                }

                public Link.Bridge.RemoteSettleTerminalService.Receipt MapToSource ( )
                {
                    Link.Bridge.RemoteSettleTerminalService.Receipt item = new Link.Bridge.RemoteSettleTerminalService.Receipt();
                    
                    #region mapping method
                    // With Lines null, the new service receipt's Lines stays at its default.
                    if (null != this.Lines)
                        {
                            var array = this.Lines.ToArray();
                            var receiptType = item.GetType();
                            var linesProperty = receiptType.GetProperty("Lines");
                            // The array element type comes from the property's declared type, so
                            // the array has the element type the service receipt declares, with
                            // one slot per wrapped line.
                            linesProperty.SetValue(item, Array.CreateInstance(linesProperty.PropertyType.GetElementType(), array.Length), null);
                            for (var i = 0; i < array.Length; i++)
                                {
                                    var element = array[i];
                                    item.Lines[i] = element.MapToSource();
                                }
                        }
                  
                    // The receipt type is converted by name, just as in MapFromSource.
                    item.Type = (rsTS.ReceiptType) Enum.Parse(typeof(rsTS.ReceiptType), this.Type.ToString());
                    #endregion
                    return item;
                }

                public object MapToEmptySource ( dynamic source )
                {
                    #region mapping method

                    if (null != this.Lines)
                        {
                            var array = this.Lines.ToArray();
                            // The property is looked up on the runtime type, so any object with a
                            // writable Lines array property can be filled.
                            Type receiptType = source.GetType();
                            var linesProperty = receiptType.GetProperty("Lines");
                            linesProperty.SetValue(source, Array.CreateInstance(linesProperty.PropertyType.GetElementType(), array.Length), null);
                            for (var i = 0; i < array.Length; i++)
                                {
                                    var element = array[i];
                                    var lineItem = Activator.CreateInstance(source.Lines.GetType().GetElementType());
                                    source.Lines[i] = element.MapToEmptySource(lineItem);
                                }
                        }
                    
                    // The target enum type is read from the current value of source.Type, so that
                    // member must already hold a value of the destination enum.
                    source.Type = Enum.Parse(source.Type.GetType(), this.Type.ToString());
                    #endregion
                    return source;
                }

                #endregion
            }
    }

/*
 * Holds the settings for one terminal link and fills them from any other object through
 * MapFromSource. That method reads each property from the source by name at run time and writes
 * the value into the property of the same name here. The source therefore needs no shared type,
 * only readable properties with matching names. The copy runs top to bottom with no rollback: if a
 * later property is missing or its value cannot be used, the properties already copied keep their
 * new values.
 */
using System;

using ZENRIVAN.Terminal.Link.Bridge.COM;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class ApplicationConfiguration : IApplicationConfiguration
    {
        #region - Public Methods and Operators -

        /// <summary>
        /// A null source returns at once and nothing changes; on a new instance the values stay at
        /// false, null strings and each enum's zero value. A non-null source must expose every name
        /// read below, or InvokeMember throws and the copy stops at that step.
        /// </summary>
        public void MapFromSource(Object source)
        {
            if (source == null)
            {
                return;
            }
            // Each step pairs a GetProperty call on the source's runtime type with a SetProperty
            // call on this type. Without BindingFlags.IgnoreCase, a managed source's property
            // names must match in case as well as spelling.
            GetType().InvokeMember("EnableAutoRecover", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    source.GetType()
                        .InvokeMember("EnableAutoRecover", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})
                });
            // InvokeMember returns the value as object, so the cast is an unboxing conversion to
            // Level. A null, or a boxed value of a type that cannot be unboxed to Level, throws
            // before the setter runs, and LogLevel keeps its old value.
            GetType().InvokeMember("LogLevel", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    ((Level) (source.GetType()
                        .InvokeMember("LogLevel", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})))
                });
            GetType().InvokeMember("PathToLog", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    source.GetType()
                        .InvokeMember("PathToLog", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})
                });
            GetType().InvokeMember("ServiceHostName", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    source.GetType()
                        .InvokeMember("ServiceHostName", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})
                });
            // This is the same unboxing cast as for LogLevel. Because it comes fifth, a failure
            // here leaves EnableAutoRecover, LogLevel, PathToLog and ServiceHostName already
            // overwritten and TerminalId untouched.
            GetType().InvokeMember("TerminalBrandType", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    ((TerminalBrandType) (source.GetType()
                        .InvokeMember("TerminalBrandType", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})))
                });
            GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    source.GetType()
                        .InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})
                });
        }

        #endregion

        #region - private methods fields and properties -

        /// <summary>
        /// Each property below only stores and returns its field, with no validation or
        /// normalisation. MapFromSource can therefore put any value the source supplies, including
        /// null or empty strings, straight into these fields.
        /// </summary>
        private bool _enableAutoRecover;

        private Level _logLevel;

        private string _pathToLog;

        private string _serviceHostName;

        private TerminalBrandType _terminalBrandType;

        private String _terminalId;


        public bool EnableAutoRecover
        {
            get { return _enableAutoRecover; }
            set { _enableAutoRecover = value; }
        }

        public Level LogLevel
        {
            get { return _logLevel; }
            set { _logLevel = value; }
        }

        public string PathToLog
        {
            get { return _pathToLog; }
            set { _pathToLog = value; }
        }

        public string ServiceHostName
        {
            get { return _serviceHostName; }
            set { _serviceHostName = value; }
        }

        public TerminalBrandType TerminalBrandType
        {
            get { return _terminalBrandType; }
            set { _terminalBrandType = value; }
        }

        /// <summary>
        /// TerminalId is copied last and taken as given, so a null or empty id from the source
        /// passes through unchecked.
        /// </summary>
        public string TerminalId
        {
            get { return _terminalId; }
            set { _terminalId = value; }
        }

        #endregion
    }
}

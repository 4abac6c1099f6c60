/*
 * Wraps an array of station names and fills it from any source object that exposes a Stations
 * property, using reflection.
 */
#region Using directives

using System.Reflection;

#endregion

namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class RemoteStationList : IRemoteStationList
    {
        #region Fields

        private string[] _stations;

        #endregion

        #region Implementation of IMapFrom

        public string[] Stations
        {
            get
            {
                return _stations;
            }
            set
            {
                _stations = value;
            }
        }

        public void MapFromSource(object source)
        {
            if (source == null)
            {
                return;
            }

            // The array the source getter returns is stored as is, without copying its elements; a
            // null result sets Stations to null.
            GetType().InvokeMember("Stations", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("Stations", BindingFlags.GetProperty, null, source, new object[] {})});
        }

        #endregion
    }
}

using ZENRIVAN.Terminal.Link.Bridge.Service;
using System;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{

    [ComVisible(true)]
    [Guid("029c3596-9dd0-4d05-8058-4bb2c72ab9ff")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SetSignatureState : ISetSignatureState
    {
        public SignatureState State { get; set; }

        public void MapFromSource(dynamic source)
        {
            if (source == null)
            {
                Logging.Instance.Error("Type SetSignatureState MapFromSource source object is null.");
                return;
            }

            State = (SignatureState)Enum.Parse(typeof(SignatureState), source.State.ToString());
        }

        public Service.SetSignatureState MapToSource() => new Service.SetSignatureState
        {            
            State = (Service.SignatureState)Enum.Parse(typeof(Service.SignatureState), State.ToString())            
        };


        public object MapToEmptySource(dynamic source)
        {
            source.State = Enum.Parse(source.State.GetType(), State.ToString());
            return source;
        }



    }
}

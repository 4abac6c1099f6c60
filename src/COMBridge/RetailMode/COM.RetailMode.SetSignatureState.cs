namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{        
    public class SetSignatureState : ISetSignatureState
    {        
        private SignatureState _state;                  
        public SignatureState State
        {
          get {return _state;}
          set {_state = value;}
        }
    
        public void MapFromSource(object source)
        {
            if(source == null)
            {
                return;
            }

            this.GetType().InvokeMember("State", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {(SignatureState)source.GetType().InvokeMember("State", 
            System.Reflection.BindingFlags.GetProperty, null, source, new object[] {})});
        }
    }
}

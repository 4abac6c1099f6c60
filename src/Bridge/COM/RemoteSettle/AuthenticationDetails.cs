/*
 * Holds four credential strings in a COM-visible class and copies them to and from the
 * service-side AuthenticationDetails type. MapFromSource reads them from any object through
 * runtime binding, MapToSource builds a new service object, and MapToEmptySource writes them onto
 * an object the caller supplies.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
	/// <summary>
	/// AuthenticationDetails class implementation.
	/// </summary>
	[ComVisibleAttribute(true)]
	[GuidAttribute( "79eddb92-3b79-45df-9165-25d5fddb76d6" )]
	[ClassInterfaceAttribute( ClassInterfaceType.None )]
	public class AuthenticationDetails : ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle.IAuthenticationDetails
	{
    #region Properties

    #region Password

    public String Password { get; set; }

    #endregion

    #region SerialNumber

    public String SerialNumber { get; set; }

    #endregion

    #region UserName

    public String UserName { get; set; }

    #endregion

    #region TerminalId

    public String TerminalId { get; set; }

    #endregion

    #endregion

    #region Public methods

    

		/// <summary>
		/// Method MapFromSource
		/// </summary>
		public void MapFromSource( dynamic source )
		{
      // A null source logs an error and leaves all four properties unchanged, without throwing.
      if ( source == null )
      {
        Logging.Instance.Error("Type AuthenticationDetails MapFromSource source object is null.");
          
        return;
      }
      

      // Each member is looked up at run time, so a source lacking the member, or holding a
      // non-string value, throws here.
      Password = (String)source.Password;
      

      SerialNumber = (String)source.SerialNumber;
      

      UserName = (String)source.UserName;
      

      TerminalId = (String)source.TerminalId;
      
		}
		/// <summary>
		/// Method MapToSource
		/// </summary>
		public ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.AuthenticationDetails MapToSource()
		{
			// Each call builds a fresh service object, so later changes to these properties do not
			// reach it.
			return new ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.AuthenticationDetails() 
      { 
        
        Password = Password,
        
        SerialNumber = SerialNumber,
        
        UserName = UserName,
        
        TerminalId = TerminalId
        
			};
		}
		
    /// <summary>
    /// Method MapToEmptySource
    /// </summary>
    public Object MapToEmptySource(dynamic source) 
    {
      
      // A null source throws at this first assignment.
      source.Password = Password;
      

      source.SerialNumber = SerialNumber;
      

      source.UserName = UserName;
      

      source.TerminalId = TerminalId;
      
      // The caller's own instance is returned, typed as Object, with the four values written onto
      // it.
      return source;
    }
		#endregion
  }
}

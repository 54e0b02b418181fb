using EvtaRix.NET.Base.View;

namespace EvtaRix.NET.Base.Data.Connection
{
    /// <summary>
    /// Represents a dialog for user credentials.
    /// </summary>
    
    public interface ICredentialsView : IDialog
    {
        /// <summary>
        /// Credentials typed by the user when the login is not integrated.
        /// </summary>
        string Username { get; set; }
        string Password { get; set; }
    }
}

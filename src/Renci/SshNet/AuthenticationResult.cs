namespace Renci.SshNet
{
    /// <summary>
    /// Represents the authentication result of an authentication attempt.
    /// </summary>
    public enum AuthenticationResult
    {
        /// <summary>
        /// Authentication succeeded.
        /// </summary>
        Success,

        /// <summary>
        /// Partial authentication succeeded.
        /// </summary>
        /// <remarks>
        /// Authentication does not complete until an authentication attempt
        /// receives a success message response.
        /// </remarks>
        PartialSuccess,

        /// <summary>
        /// Authentication failed.
        /// </summary>
        Failure
    }
}

using System;

namespace ValvaTo.Select.Api.Core
{
    /// <summary>
    /// Represents a handler for a request.
    /// </summary>
    /// <param name="sender">Object that sends the request event.</param>
    /// <param name="args">Object that contains the event data.</param>
    public delegate void RequestHandler(object sender, HttpRequestEventArgs args);
}

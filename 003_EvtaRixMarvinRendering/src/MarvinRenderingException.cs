/*
 * Exception type carrying a message, with an optional inner exception kept as its cause.
 */
using System;

namespace EvtaRix.Marvin.Rendering;

public class MarvinRenderingException : Exception
{
    public MarvinRenderingException(string message) : base(message)
    {
    }

    public MarvinRenderingException(string message, Exception innerException) : base(message, innerException)
    {
    }
}

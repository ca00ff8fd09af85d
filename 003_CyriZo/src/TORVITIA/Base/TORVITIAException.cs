/*
 * Exception subclass whose three constructors pass their arguments unchanged to Exception's
 * matching constructors.
 */
using System;

namespace TORVITIA.Base
{
    public class TORVITIAException : Exception
    {
    public TORVITIAException():base(){}
    public TORVITIAException(string message):base(message){}
	/// <summary>
	/// Keeps the wrapped cause available through InnerException.
	/// </summary>
	public TORVITIAException(string message, Exception innerException):base(message,innerException){}
    }
}

/*
 * Serializable exception that LicenseGate.IsActive throws when the registration form closes
 * without returning a license.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
namespace LicenseExceptions
{
	[Serializable()] 
    class RegistrationCancelledException : System.SystemException
	{
		// Constructors 
        protected RegistrationCancelledException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}

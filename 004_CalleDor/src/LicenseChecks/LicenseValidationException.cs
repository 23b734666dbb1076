// Thrown when a licence check of the opening-spot service fails.
using System;

namespace LicenseChecks
{
    internal class LicenseValidationException : Exception
    {
    }
}

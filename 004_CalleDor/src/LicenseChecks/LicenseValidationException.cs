// Thrown when a licence check of the opening-spot service fails (missing from the first commit).
using System;

namespace LicenseChecks
{
    internal class LicenseValidationException : Exception
    {
    }
}

// Thrown when the opening-spot service can't be reached (missing from the first commit).
using System;

namespace ServerExceptions
{
    internal class ServerNotConnectedException : Exception
    {
    }
}

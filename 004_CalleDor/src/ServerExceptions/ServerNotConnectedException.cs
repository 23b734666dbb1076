// Thrown when the opening-spot service can't be reached.
using System;

namespace ServerExceptions
{
    internal class ServerNotConnectedException : Exception
    {
    }
}

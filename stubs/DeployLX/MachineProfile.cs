// Stand-in for DeployLX Licensing v5's MachineProfile: an id for this machine, here a hash of the
// machine name, processor count and OS version.
using System;
using System.Security.Cryptography;
using System.Text;

namespace DeployLX.Licensing.v5
{
    public class MachineProfile
    {
        public static readonly MachineProfile Profile = new MachineProfile();

        public string Hash { get; private set; }

        MachineProfile()
        {
            string id = Environment.MachineName + "|" + Environment.ProcessorCount + "|" + Environment.OSVersion;
            using (var sha = SHA1.Create())
                Hash = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(id))).Replace("-", "");
        }
    }
}

/*
 * Holds one computer ID string, serialized as data-contract member "a" and empty by default.
 */
using System.Runtime.Serialization;
using System.Security;

namespace Fenrevel.Licensing
{
    [DataContract, SuppressUnmanagedCodeSecurity]
    public class ComputerIDStorage
    {
        public ComputerIDStorage()
        {
            ComputerID = string.Empty;
        }

        [DataMember(Name = "a")]
        public string ComputerID { get; set; }
    }
}

/*
 * Holds one error message for data contract serialization.
 */
using System.Runtime.Serialization;

namespace Fenrevel.Licensing
{
    [DataContract]
    public class RegistrationErrorResponse
    {
        /// <summary>
        /// Only DataMember-marked members get serialized.
        /// </summary>
        [DataMember]
        public string Message { get; set; }
    }
}

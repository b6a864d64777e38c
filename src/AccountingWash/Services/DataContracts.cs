/*
 * Declares the data contracts the services exchange: Param serializes a name and a value, while
 * programInfo, errorInfo and taskInfo declare no members and so carry only their type name and
 * contract namespace.
 */
namespace AccountingWash.Services
{
    using System.Runtime.Serialization;
    [DataContractAttribute(Namespace="http://client.ishop.mw.ru/")]
    public class Param
    {
        [DataMemberAttribute]
        public string name;
        [DataMemberAttribute]
        public string value;
    }
    [DataContractAttribute(Namespace="http://www.vendor-service.example/")]
    public class programInfo { }
    [DataContractAttribute(Namespace="http://www.vendor-service.example/")]
    public class errorInfo { }
    [DataContractAttribute(Namespace="http://www.vendor-service.example/")]
    public class taskInfo { }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Xml;

namespace Galvinia.Collaboration.Common.ServiceContract
{
    /// <summary>
    /// Gives each operation's serializer the known types its contract and operation name with
    /// [ServiceKnownType]. Mono's WCF reads those attributes nowhere, so the service host and the
    /// client's channel factory apply this to their endpoint before they open.
    /// </summary>
    public class ServiceKnownTypeBehavior : DataContractSerializerOperationBehavior
    {
        private readonly List<Type> _knownTypes;

        private ServiceKnownTypeBehavior(OperationDescription operation, IEnumerable<Type> knownTypes) : base(operation)
        {
            _knownTypes = knownTypes.ToList();
        }

        public static void Apply(ServiceEndpoint endpoint)
        {
            var contractTypes = endpoint.Contract.ContractType.GetCustomAttributes<ServiceKnownTypeAttribute>().Select(a => a.Type);
            foreach (var operation in endpoint.Contract.Operations)
            {
                var operationTypes = operation.SyncMethod.GetCustomAttributes<ServiceKnownTypeAttribute>().Select(a => a.Type);
                operation.Behaviors.Remove<DataContractSerializerOperationBehavior>();
                operation.Behaviors.Add(new ServiceKnownTypeBehavior(operation, contractTypes.Concat(operationTypes)));
            }
        }

        public override XmlObjectSerializer CreateSerializer(Type type, string name, string ns, IList<Type> knownTypes)
        {
            return base.CreateSerializer(type, name, ns, _knownTypes.Concat(knownTypes ?? Type.EmptyTypes).ToList());
        }

        public override XmlObjectSerializer CreateSerializer(Type type, XmlDictionaryString name, XmlDictionaryString ns, IList<Type> knownTypes)
        {
            return base.CreateSerializer(type, name, ns, _knownTypes.Concat(knownTypes ?? Type.EmptyTypes).ToList());
        }
    }
}

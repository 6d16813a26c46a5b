using System.Xml.Serialization;

namespace Galvinia.Common.BizLib.Collaboration
{
    public partial class ProjectContainer : IXmlSerializable
    {
    }
}

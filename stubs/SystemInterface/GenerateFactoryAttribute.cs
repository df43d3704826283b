// Stand-in for the attribute of the outside SystemInterface package (not served by the registry):
// it only marks a model with the factory interface that its factory class implements.
using System;

namespace SystemInterface.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class GenerateFactoryAttribute : Attribute
    {
        public GenerateFactoryAttribute(Type factoryInterface)
        {
        }
    }
}

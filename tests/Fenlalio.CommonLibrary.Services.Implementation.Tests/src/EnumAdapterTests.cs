using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.Services.Implementation.Tests
{
    /// <summary>
    /// The service adapters turn each contract enum value into the entity value of the same name and
    /// back; a value that reaches a service must come out under its own name, never another one.
    /// </summary>
    [TestFixture]
    public class EnumAdapterTests
    {
        [TestCase("Fenlalio.CommonLibrary.Services.Implementation")]
        [TestCase("Fenlalio.Translator.Services.Implementation")]
        [TestCase("Fenlalio.ReferenceData.Services.Implementation")]
        [TestCase("Fenlalio.Receiver.Services.Implementation")]
        public void EveryEnumTransformKeepsTheMemberName(string assemblyName)
        {
            var wrong = new List<string>();
            int mapped = 0;
            foreach (Type adapter in Assembly.Load(assemblyName).GetTypes().Where(t => t.Name.EndsWith("Adapter")))
            {
                foreach (MethodInfo transform in adapter.GetMethods(BindingFlags.Public | BindingFlags.Static))
                {
                    ParameterInfo[] parameters = transform.GetParameters();
                    if (transform.Name != "Transform" || parameters.Length != 1 || !parameters[0].ParameterType.IsEnum || !transform.ReturnType.IsEnum)
                        continue;
                    Type source = parameters[0].ParameterType, target = transform.ReturnType;
                    foreach (string name in Enum.GetNames(source).Where(n => Enum.GetNames(target).Contains(n)))
                    {
                        object result;
                        try
                        {
                            result = transform.Invoke(null, new[] { Enum.Parse(source, name) });
                        }
                        catch (TargetInvocationException ex)
                        {
                            result = ex.InnerException.GetType().Name;
                        }
                        mapped++;
                        // By value: a name may be an alias, and an alias shares its member's ToString.
                        if (!result.Equals(Enum.Parse(target, name)))
                            wrong.Add(source.Name + "." + name + " -> " + target.Name + ": " + result);
                    }
                }
            }
            Assert.Greater(mapped, 0);
            Assert.IsEmpty(wrong, string.Join(Environment.NewLine, wrong));
        }
    }
}

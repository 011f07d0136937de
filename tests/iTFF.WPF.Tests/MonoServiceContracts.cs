using System;
using System.Collections;
using System.Reflection;
using System.ServiceModel;

namespace iTFF.WPF.Tests
{
    /// <summary>
    /// Under Mono, a WCF client looks up the contract its configuration names by reading every type
    /// of every loaded assembly; in iTFF.WPF.exe that fails on the WPF types, which Mono lacks. The
    /// tests hand Mono's lookup cache the two contracts beforehand. On the .NET Framework it does
    /// nothing.
    /// </summary>
    static class MonoServiceContracts
    {
        public static void Register(params Type[] contracts)
        {
            Assembly serviceModel = typeof(ServiceContractAttribute).Assembly;
            Type configUtil = serviceModel.GetType("System.ServiceModel.Configuration.ConfigUtil");
            if (Type.GetType("Mono.Runtime") == null || configUtil == null)
            {
                return;
            }

            var cache = (IList)configUtil.GetField("cached_named_config_types", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            Type namedConfigType = serviceModel.GetType("System.ServiceModel.Configuration.NamedConfigType");
            Type category = serviceModel.GetType("System.ServiceModel.Configuration.NamedConfigCategory");
            foreach (Type contract in contracts)
            {
                object entry = Activator.CreateInstance(namedConfigType, true);
                namedConfigType.GetProperty("Category").SetValue(entry, Enum.Parse(category, "Contract"));
                namedConfigType.GetProperty("Name").SetValue(entry, contract.GetCustomAttribute<ServiceContractAttribute>().ConfigurationName);
                namedConfigType.GetProperty("Type").SetValue(entry, contract);
                cache.Add(entry);
            }
        }
    }
}

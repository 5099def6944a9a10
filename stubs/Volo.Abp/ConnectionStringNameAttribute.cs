// Stand-in for the ABP Framework's Volo.Abp.Data.ConnectionStringNameAttribute (Volo.Abp.Data).
using System;

namespace Volo.Abp.Data;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
public class ConnectionStringNameAttribute : Attribute
{
    public string Name { get; }

    public ConnectionStringNameAttribute(string name)
    {
        Name = name;
    }
}

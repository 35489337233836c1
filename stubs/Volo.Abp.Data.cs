// Stand-in for the Volo.Abp.Data package, which the NuGet registry here does not serve:
// only the attribute that names a context's connection string.
using System;

namespace Volo.Abp.Data;

[AttributeUsage(AttributeTargets.Class)]
public class ConnectionStringNameAttribute : Attribute
{
    public string Name { get; }

    public ConnectionStringNameAttribute(string name)
    {
        Name = name;
    }
}

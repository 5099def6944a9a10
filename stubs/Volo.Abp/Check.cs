// Stand-in for the ABP Framework's Volo.Abp.Check (Volo.Abp.Core).
using System;

namespace Volo.Abp;

public static class Check
{
    public static T NotNull<T>(T value, string parameterName)
    {
        if (value == null)
        {
            throw new ArgumentNullException(parameterName);
        }

        return value;
    }
}

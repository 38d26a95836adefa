/*
 * Feature names as constants under the "Ics.MeterReader" prefix. GetAll reflects over the public
 * constants, so it returns GroupName as well as both feature names.
 */
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.MeterReader.Features;

public class MeterReaderFeatures
{
    public const string GroupName = "Ics.MeterReader";
    public const string EnableModule = GroupName + ".EnableModule";
    public const string EnableSuperRecord = GroupName + ".EnableSuperRecord";
    
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(MeterReaderFeatures));
    }
}

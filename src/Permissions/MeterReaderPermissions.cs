/*
 * Holds the permission names as constants, nested per area, each built by string concatenation
 * from GroupName. The definition provider uses these same constants for both defining permissions
 * and matching them to checkers, so a name changed here changes it in both places at once.
 */
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.MeterReader.Permissions;

/// <summary>
/// 计量仪应用权限
/// </summary>
public class MeterReaderPermissions
{
    public const string GroupName = "MeterReader";
    
    /// <summary>
    /// 客户
    /// </summary>
    public class MeterReaderClient
    {
        /// <summary>
        /// For example, Update here is "MeterReader.MeterReaderClient" + ".Update", which gives
        /// "MeterReader.MeterReaderClient.Update". The nested classes differ only in their middle
        /// segment.
        /// </summary>
        public const string Default = GroupName + ".MeterReaderClient";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    /// <summary>
    /// 记录
    /// </summary>
    public class MeterReaderRecord
    {
        public const string Default = GroupName + ".MeterReaderRecord";
    }
    
    /// <summary>
    /// 告警记录
    /// </summary>
    public class MeterReaderAlarmRecord
    {
        public const string Default = GroupName + ".MeterReaderAlarmRecord";

        public const string Close = Default + ".Close";
    }
    
    /// <summary>
    /// 计划
    /// </summary>
    public class MeterReaderPlan
    {
        public const string Default = GroupName + ".MeterReaderPlan";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }
    
    
    /// <summary>
    /// 超级记录
    /// </summary>
    public class MeterReaderSuperRecord
    {
        public const string Default = GroupName + ".MeterReaderSuperRecord";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    /// <summary>
    /// Reflection collects every public constant in this class and its nested classes. The result
    /// therefore also contains GroupName alongside the permission names.
    /// </summary>
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(MeterReaderPermissions));
    }
}

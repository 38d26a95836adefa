/*
 * Holds constants for the remote service name and the lower-camel module name.
 */
namespace Zalvotia.Ics.MeterReader;

public class MeterReaderRemoteServiceConsts
{
    public const string RemoteServiceName = "MeterReader";
    
    public const string ModuleName = "meterReader";
}

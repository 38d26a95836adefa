/*
 * The localization resource in which the module's display names, such as Feature:EnableModule and
 * Permission:Create, are keyed.
 */
namespace Zalvotia.Ics.MeterReader.Localization;

public class MeterReaderResource
{

}

using System.Reflection;

// The build number is the day of the build counted from 2000-01-01 (see L4NDashUtil.CurrentLicenseSummaryText)
[assembly: AssemblyVersion("2.0.*")]

using System.Reflection;
using System.Resources;

[assembly: AssemblyTitle(AssemblyRef.AssemblyProduct + AssemblyRef.ProductTitleSuffix)]
[assembly: AssemblyDescription(AssemblyRef.AssemblyDescriptionBase)]
[assembly: AssemblyCompany(Infragistics.Shared.AssemblyVersion.CompanyName)]
[assembly: AssemblyProduct(AssemblyRef.AssemblyProduct)]
[assembly: AssemblyVersion(Infragistics.Shared.AssemblyVersion.Version)]
[assembly: AssemblyFileVersion(Infragistics.Shared.AssemblyVersion.FileVersion)]
[assembly: SatelliteContractVersion(Infragistics.Shared.AssemblyVersion.SatelliteContractVersion)]

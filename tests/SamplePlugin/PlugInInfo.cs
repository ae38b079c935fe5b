using System.Reflection;

[assembly: AssemblyFileVersion("1.2.0.0")]
[assembly: AssemblyDescription("Przykładowa wtyczka modułu RENRONEX-FK")]

namespace RENRONEXFK_Plugins;

/// <summary>What TalnoNor reads from a plug-in of the module RENRONEX-FK before it registers it.</summary>
public class PlugInInfo
{
    public string AppName() => "RENRONEX-FK";

    public string PlugInDescr() => "Przykładowa wtyczka";

    public string PlugInReg() => "PlugIn_InneTransmisje";
}

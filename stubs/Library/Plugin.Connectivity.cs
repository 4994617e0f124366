// Stand-in for Xam.Plugin.Connectivity.
namespace Plugin.Connectivity;

/// <summary>
/// Empty here, unlike the plugin, whose class exposes a Current instance.
/// </summary>
public static class CrossConnectivity { }

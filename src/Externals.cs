using System;
using System.Diagnostics;

namespace ExerciseLog
{
  /// <summary>
  /// Starts programs outside the exercise log.
  /// </summary>
  public class Externals
  {
    /// <summary>
    /// Opens url in Internet Explorer.
    /// </summary>
    public static void LaunchIE(String url)
    {
      ProcessStartInfo info = new ProcessStartInfo("iexplore.exe", url);
      info.UseShellExecute = false;
      Process.Start(info);
    }
  }
}

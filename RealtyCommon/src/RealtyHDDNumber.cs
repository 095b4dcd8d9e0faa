using System;
using System.Text;
using System.Runtime.InteropServices;

namespace RealtyCommon
{
  /// <summary> Класс для работы с серийным номером жесткого диска
  /// </summary>
  public class RealtyHDDNumber
  {
    /// <summary> Задействованный метод библиотеки Kernel32
    /// </summary>
    /// <param name="RootPathName"></param>
    /// <param name="VolumeNameBuffer"></param>
    /// <param name="VolumeNameSize"></param>
    /// <param name="VolumeSerialNumber"></param>
    /// <param name="MaximumComponentLength"></param>
    /// <param name="FileSystemFlags"></param>
    /// <param name="FileSystemNameBuffer"></param>
    /// <param name="nFileSystemNameSize"></param>
    /// <returns></returns>
    [DllImport("Kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
    static extern bool GetVolumeInformation(
            string RootPathName,
            System.Text.StringBuilder VolumeNameBuffer,
            int VolumeNameSize, 
            out uint VolumeSerialNumber,
            out uint MaximumComponentLength,
            out uint FileSystemFlags,
            System.Text.StringBuilder FileSystemNameBuffer,
            int nFileSystemNameSize);

    /// <summary> Серийный номер системного диска
    /// </summary>
    /// <returns></returns>
    public static string getHDDSerialNumber()
    {
      // определяем системный диск
      string drive = Environment.GetEnvironmentVariable("systemroot"); 
      // Keeps the drive root, such as "C:\" from "C:\Windows". This throws if the systemroot
      // variable is unset, and returns an empty string if the value has no ":\".
      drive = drive.Substring(0, drive.IndexOf(@":\") + 2);
      uint vSerial, vMaxName, vFileType;
      // 256-character buffers for the volume label and file system name; only the serial number is
      // used.
      StringBuilder sVolNames = new StringBuilder(256);
      StringBuilder sTypeFS = new StringBuilder(256);

      // When the call fails, an empty string is returned instead of throwing.
      if (!GetVolumeInformation(drive, sVolNames, sVolNames.Capacity, out vSerial, out vMaxName, out vFileType, sTypeFS, sTypeFS.Capacity))
      { return String.Empty; }

      // The 32-bit volume serial is written as uppercase hex without leading zeros, so 0x0A1B2C3D
      // gives "A1B2C3D".
      return vSerial.ToString("X");
    }
  }
}

/*
 * Copies two replacement images, a user account picture and a default lock-screen background, from
 * a resource folder over their system locations. Main pairs each target with its source, and a
 * copy happens only when the target's creation time is not earlier than its last write time.
 */
using System.Collections.Generic;
using System.IO;

namespace RestorePersonalization
{
    class Program
    {
        static void Main(string[] args)
        {
            Dictionary<string, string> WindowsAndCustomFilesLocations = new Dictionary<string, string>();

            WindowsAndCustomFilesLocations.Add(@"C:\ProgramData\Microsoft\User Account Pictures\user.bmp", ResourceDir + @"\avatar.bmp");
            WindowsAndCustomFilesLocations.Add(@"C:\Windows\System32\oobe\info\backgrounds\backgroundDefault.jpg", ResourceDir + @"\lockscreen.jpg");

            foreach (string key in WindowsAndCustomFilesLocations.Keys)
            {
                OverrideIfTooYoung(key, WindowsAndCustomFilesLocations[key]);
            }

        }
        private static void OverrideIfTooYoung(string fileName, string persFileName)
        {
            if (FileIsTooYoung(fileName))
            {
                // The true flag lets the copy replace an existing target.
                File.Copy(persFileName, fileName, true);
            }
        }

        //check if fileTime is correct on this file
        private static bool FileIsTooYoung(string fileName)
        {
            FileInfo fi = new FileInfo(fileName);
            // A missing target reports identical creation and write times, so it is copied in too.
            if (fi.CreationTime > fi.LastWriteTime || fi.CreationTime == fi.LastWriteTime)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Points at the rsr folder one level above the executable's directory.
        /// </summary>
        private static string ResourceDir = System.AppContext.BaseDirectory + @"..\rsr";

    }
}

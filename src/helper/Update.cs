/*
 * Handles program updates. CheckUpdate compares the file version of Administration.exe in the
 * working directory with a given string, and TextRead returns a text file's first line. MoveFile
 * copies png, dll, pdb, exe and config files between folders through Copy, replacing any copy
 * already there. UpdateStruct carries the name used to query update data.
 */
using System;
using System.Collections.Generic;

using System.IO;
using System.Diagnostics;
namespace Administration.helper
{
    public class Update
    {
        public static string Updateurl = "";
        /// <summary>
        /// 更新检测
        /// </summary>
        /// <param name="version"></param>
        public static bool CheckUpdate(string version)
        {
            try
            {
                // GetCurrentDirectory is the working directory, which need not be the program's
                // folder.
                string currentVersion = GetVersion(Directory.GetCurrentDirectory() + @"\Administration.exe");
                // Plain string inequality, so an older given version also returns true. Any
                // exception, such as a missing file, is swallowed and gives false.
                if (currentVersion != version)
                {
                    return true;
                }
            }
            catch
            {
            }

            return false;
        }

        private static string GetVersion(string path)
        {
            return FileVersionInfo.GetVersionInfo(path).FileVersion;
        }
        /// <summary> 
        /// 以只读方式打开文件并读取其内容   
        /// </summary>  
        /// <param name="path">Path</param>   
        /// <returns></returns>  
        public static string TextRead(string path)
        {

            //创建文件流：以指定的路径打开一个文件  
            FileStream stream = File.Open(path, System.IO.FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            List<string> list = new List<string>();
            //创建流读取器  
            using (StreamReader reader = new StreamReader(stream))
            {
                while (!reader.EndOfStream)
                {
                    list.Add(reader.ReadLine());
                }
            }
            stream.Close();
            // All lines are read but only the first is returned. An empty file gives null.
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// 文件移动
        /// </summary>
        public static void MoveFile(string sourcePath, string directoryPath)
        {
            try
            {
                // Only the top level of sourcePath is searched. A missing folder throws
                // DirectoryNotFoundException, which silently ends the whole copy.
                string[] pngFiles = Directory.GetFiles(sourcePath, "*.png");
                string[] dllFiles = Directory.GetFiles(sourcePath, "*.dll");
                string[] pdbFiles = Directory.GetFiles(sourcePath, "*.pdb");
                string[] exeFiles = Directory.GetFiles(sourcePath, "*.exe");
                string[] configFiles = Directory.GetFiles(sourcePath, "*.config");
                Copy(pngFiles, sourcePath, directoryPath);
                Copy(dllFiles, sourcePath, directoryPath);
                Copy(pdbFiles, sourcePath, directoryPath);
                Copy(exeFiles, sourcePath, directoryPath);
                Copy(configFiles, sourcePath, directoryPath);
            }
            catch (DirectoryNotFoundException)
            {
            }
        }

        public static void Copy(string[] list, string sourcePath, string directoryPath)
        {
            foreach (string f in list)
            {
                string fileName = f.Substring(sourcePath.Length + 1);
                // Each file fails alone: an IOException, including a missing target folder, is
                // swallowed and the loop goes on. Other exceptions propagate.
                try
                {
                    if (File.Exists(Path.Combine(directoryPath, fileName)))
                    {
                        File.Delete(Path.Combine(directoryPath, fileName));
                    }
                    File.Copy(Path.Combine(sourcePath, fileName), Path.Combine(directoryPath, fileName));

                }
                catch (IOException)
                {

                }

            }
        }
    }
    class UpdateStruct
    {
        //以名字查询升级数据
        public struct QueryUpdate
        {
            public string name;
        }

    }
}

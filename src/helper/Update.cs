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
                string Version = GetVersion(Directory.GetCurrentDirectory() + @"\Administration.exe");
                if (Version != version)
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
            string versionStr = string.Empty;
            // FileVersion is null when the file has no version resource.
            FileVersionInfo info = FileVersionInfo.GetVersionInfo(path);
            versionStr = info.FileVersion;
            return versionStr;
        }
        /// <summary> 
        /// 以只读方式打开文件并读取其内容   
        /// </summary>  
        /// <param name="path">Path</param>   
        /// <returns></returns>  
        public static string TextRead(string path)
        {

            //创建文件流：以指定的路径打开一个文件  
            FileStream fileMode = File.Open(path, System.IO.FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            List<string> list = new List<string>();
            //创建流读取器  
            using (StreamReader reader = new StreamReader(fileMode))
            {
                while (!reader.EndOfStream)
                {
                    list.Add(reader.ReadLine());
                }
            }
            fileMode.Close();
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// 文件移动
        /// </summary>
        public static void MoveFile(string TestPath, string directoryPath)
        {
            try
            {
                // Only top-level files of these five extensions are copied. A missing source
                // folder returns silently; other exceptions propagate.
                string[] list1 = Directory.GetFiles(TestPath, "*.png");
                string[] list2 = Directory.GetFiles(TestPath, "*.dll");
                string[] list3 = Directory.GetFiles(TestPath, "*.pdb");
                string[] list4 = Directory.GetFiles(TestPath, "*.exe");
                string[] list5 = Directory.GetFiles(TestPath, "*.config");
                Copy(list1, TestPath, directoryPath);
                Copy(list2, TestPath, directoryPath);
                Copy(list3, TestPath, directoryPath);
                Copy(list4, TestPath, directoryPath);
                Copy(list5, TestPath, directoryPath);
            }
            catch (DirectoryNotFoundException)
            {
            }
        }

        public static void Copy(string[] list, string TestPath, string directoryPath)
        {
            foreach (string f in list)
            {
                string newpath = f.Substring(TestPath.Length + 1);
                try
                {
                    // The existing target is deleted first because File.Copy without overwrite
                    // throws if the target exists. An IOException, such as a file in use, skips
                    // only that file.
                    if (File.Exists(Path.Combine(directoryPath, newpath)))
                    {
                        File.Delete(Path.Combine(directoryPath, newpath));
                    }
                    File.Copy(Path.Combine(TestPath, newpath), Path.Combine(directoryPath, newpath));

                }
                catch (IOException)
                {

                }

            }
        }
    }
    /// <summary>
    /// Query for update data by name.
    /// </summary>
    class UpdateStruct
    {
        //以名字查询升级数据
        public struct QueryUpdate
        {
            public string name;
        }

    }
}

/*
 * Trace listener that copies messages to the console and to log.txt in the current directory. The
 * path is fixed and the file emptied at construction, so each run starts a fresh log.
 * Write(object, category) formats its input, then goes through WriteLine.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace GarsaNex.awTracer
{
    class AWTracer : TraceListener
    {
        private static string fileName = "log.txt";
        private string pathName;
        public AWTracer()
        {
            string directory = System.Environment.CurrentDirectory;
            char separator = Path.DirectorySeparatorChar;
            pathName = directory + separator + fileName;

            //创建文件
            File.WriteAllText(pathName, "");
        }
        //无换行符
        public override void Write(string message)
        {
            Console.Write(message);
            File.AppendAllText(pathName, message);
        }
        //有换行符
        public override void WriteLine(string message)
        {
            Console.WriteLine(message);
            // The timestamp and newline are added only in the file; the console copy stays bare.
            File.AppendAllText(pathName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss    ") + message + Environment.NewLine);
        }
        public override void Write(object o, string category)
        {
            string msg = "";
            // A blank category is dropped rather than leaving a lone colon prefix.
            if (!string.IsNullOrWhiteSpace(category))
            {
                msg = category + " : ";
            }

            // Exceptions expand into labelled sections; a null object leaves only the category
            // prefix.
            if (o is Exception)
            {
                Exception ex = (Exception)o;
                msg += "异常信息:" + Environment.NewLine + ex.Message + Environment.NewLine;

                msg += "异常对象:" + Environment.NewLine + ex.StackTrace + Environment.NewLine;

                msg += "调用堆栈:" + Environment.NewLine + ex.StackTrace?.Trim() + Environment.NewLine;

                msg += "触发方法:" + Environment.NewLine + ex.TargetSite + Environment.NewLine;
            }
            else if (o != null)
            {
                msg += o.ToString();
            }
            WriteLine(msg);

        }
    }
}

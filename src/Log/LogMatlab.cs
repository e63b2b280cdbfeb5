/*
 * Converts a binary log file into a MATLAB .mat file beside it. The constructor parses the file
 * into a LogBuffer, derives the output name by replacing the last extension with mat, and calls
 * processLogBuffer. For each log type, processLogBuffer writes a cell array of its column labels
 * and a double matrix of its records, then writes all variables in one file.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using csmatio.io;
using csmatio.types;

namespace GarsaNex.Log
{
    class logMatlab
    {
        LogBuffer logbuf;
        public logMatlab(string fileName)
        {
            Trace.TraceInformation("logMatlab load:" + fileName);
            // LogBuffer reads the whole stream in its constructor, so the file is closed right after.
            Stream stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            stream.Seek(0, SeekOrigin.Begin);

            logbuf = new LogBuffer(stream);
            stream.Close();

            // Only the final dot-segment is dropped: a.log gives a.mat, x.fatal.log gives
            // x.fatal.mat, and a name with no dot just gets .mat appended.
            string[] tmp = fileName.Split('.');
            int totalCount = tmp.Length;
            if (totalCount > 2)
            {
                //可能是log目录下fatal.过滤的fatal，所以处理有2个,
                //可能是\system_name\data\log\updata.log这样的路径有多个
                fileName = "";
                for (int i = 0; i < totalCount - 1; i++)
                {
                    fileName = fileName + tmp[i] + ".";
                }
            }
            else
            {
                fileName = tmp[0] + ".";
            }
            fileName = fileName + "mat";
            processLogBuffer(fileName);
        }
        //-------------------------------------------
        private static MLArray CreateCellArray(string name, string[] names)
        {
            // An N-by-1 cell holding one trimmed string per label.
            MLCell cell = new MLCell(name, new int[] { names.Length, 1 });
            for (int i = 0; i < names.Length; i++)
            {
                cell[i] = new MLChar(null, names[i].Trim());
            }
            return cell;
        }
        //-------------------------------------------
        public void processLogBuffer(string fileName)
        {
            List<MLArray> MLlist = new List<MLArray>();
            LogBuffer.LogDescriber[] logDescs = logbuf.GetLogDescribers();

            for (int i = 0; i < logDescs.Count(); i++)
            {
                // Each log type yields two variables, one named with a _name suffix holding labels
                // and one with the bare name holding data.
                LogBuffer.LogDescriber logNameInfo = logDescs[i];

                //---------名称-----------
                MLArray labelsArray = CreateCellArray(logNameInfo.name + "_name", logNameInfo.labels);
                MLlist.Add(labelsArray);

                List<LogBuffer.LogData> dataList = logbuf.GetLogDataList(logNameInfo.name);

                double[][] items;
                // One matrix row per record, copied value by value into doubles.
                items = new double[dataList.Count][];
                for (int j = 0; j < dataList.Count; j++)
                {
                    LogBuffer.LogData datas = dataList[j];
                    items[j] = new double[datas.data.Count()];
                    for (int k = 0; k < datas.data.Count(); k++)
                    {
                        items[j][k] = datas.data[k];
                    }
                }
                MLArray arr = new MLDouble(logNameInfo.name, items);
                MLlist.Add(arr);
            }
            Trace.TraceInformation("logMatlab write:" + fileName);
            // The writer produces the file from its constructor; the object itself is not kept.
            new MatFileWriter(fileName, MLlist, false);
        }
    }
}

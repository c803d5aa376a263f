// 安装程序替身（stand-in）：不安装任何东西，只说明自己是谁、以什么身份被启动，并把这些记录在自身旁边的 .log 文件中。
using System;
using System.IO;
using System.Reflection;

namespace Setup
{
    static class Program
    {
        static void Main(string[] args)
        {
            string self = Assembly.GetExecutingAssembly().Location;
            string line = "Dorlenia 安装程序替身：以 " + self + " " + string.Join(" ", args) + " 启动，未安装任何东西。";
            Console.WriteLine(line);
            File.AppendAllText(self + ".log", line + Environment.NewLine);
        }
    }
}

/*
 * Shared static state: a flag and the SQLite file's connection string.
 */
using System;

namespace Common
{
    public class CommonData
    {
        public static bool isSerTeacher;
        public static string connStr = "Data Source=" + AppContext.BaseDirectory + "SysPara.db";
    }
}

/*
 * Routes system-parameter reads and writes between SysParaService and SysParaDataService. Reads
 * choose a store by key and by CommonData.isSerTeacher, GetJiaoSysValue always reads from the data
 * service, and SetJiaoSysValue writes to both.
 */
using System;

using Common;
using BLL.TDAL;


namespace BLL
{
    public class SysParaManager
    {
        public static string GetSysValue(string clpara) {
            // This is a substring test on the dash-joined key list, so a key such as sQQ1 is read
            // from SysParaService even when isSerTeacher is set.
            if ("sydalin-sQQQun-sJQQQun-sQQQunValue-sWeiXin1-sWeiXin1Qdr-tbpay-mainQQ-sQQ1-sQQ1T-sQQ2-sQQ2T-sWeiXin2-sWeiXin2T-".IndexOf(clpara) >= 0) {
                //公司注册数据库系统参数
                return SysParaService.GetSysValue(clpara);
            }
            else if (CommonData.isSerTeacher)
                return SysParaDataService.GetSysValueFromData(clpara);
            else
                return SysParaService.GetSysValue(clpara);
        }

        public static string GetJiaoSysValue(string clpara) {
                return SysParaDataService.GetSysValueFromData(clpara);
        }

        public int SetSysValue(string clpara, string sysValue)
        {
            return new SysParaService().SetSysValue(clpara, sysValue);
        }
        
        public int SetJiaoSysValue(string clpara, string sysValue)
        {
            int affect = new SysParaService().SetSysValue(clpara, sysValue);
            // The result is the sum of both services' return values, and the two writes are
            // separate calls.
            affect = affect + new SysParaDataService().SetSysValueFromData(clpara, sysValue);
            return affect;
        }

        //测试连接
        public string GetConSuccess(string connTmpStr)
        {
            return new SysParaDataService().GetConSuccess(connTmpStr);
        }

        public string bkParaFile() {
            return SysParaService.getParaXmlFile(0);
        }
    }
}

/*
 * Tests SysParaManager against the SQLite and XML parameter stores, toggles the shared
 * CommonData.isSerTeacher flag, and checks connection probing and parameter-file backup.
 */
using System.IO;
using BLL;
using Common;
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class SysParaManagerTests
{
    [TestMethod]
    public void ReadsAndSaves()
    {
        var m = new SysParaManager();
        Assert.AreEqual(2, m.SetJiaoSysValue("sydalin", "data"));
        Assert.AreEqual(2, m.SetJiaoSysValue("other", "data"));
        Assert.AreEqual(1, m.SetSysValue("sydalin", "reg"));
        m.SetSysValue("other", "reg");
        // With the flag set, the asserts expect "reg" for sydalin but "data" for other.
        CommonData.isSerTeacher = true;
        Assert.AreEqual("reg", SysParaManager.GetSysValue("sydalin"));
        Assert.AreEqual("data", SysParaManager.GetSysValue("other"));
        Assert.AreEqual("data", SysParaManager.GetJiaoSysValue("sydalin"));
        // Resets the static flag so that later tests start from false.
        CommonData.isSerTeacher = false;
    }

    [TestMethod]
    public void ConnectsAndBacksUp()
    {
        var m = new SysParaManager();
        Assert.AreEqual("1", m.GetConSuccess(CommonData.connStr));
        Assert.AreNotEqual("1", m.GetConSuccess("Data Source=/nowhere/x.db"));
        m.SetSysValue("sQQ1", "bk");
        StringAssert.Contains(File.ReadAllText(m.bkParaFile()), "<sQQ1>bk</sQQ1>");
    }
}

namespace DataStructure
{
    /// <summary>
    /// 系统参数设置信息类 (FrmGetAllCarsCalculateInfo 只以 using 别名提到它)
    /// </summary>
    public class ClsSysParamSetInfo
    {
    }
}

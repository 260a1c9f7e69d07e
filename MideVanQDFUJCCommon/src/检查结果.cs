namespace MideVan.QDFUJC.Common
{
    /// <summary>
    /// 检测项的检查结果
    /// </summary>
    public enum 检查结果
    {
        检查通过,
        检查不通过
    }
}

namespace Ixmefen.Common.SysEnum
{
    /// <summary>
    /// 表单字段类型（FieldTypeId）
    /// </summary>
    public enum FormField_ControlType
    {
        /// <summary>
        /// 表格填报同填：不生成控件，只输出前后HTML（表单代码对FieldTypeId为20的字段都如此处理）
        /// </summary>
        表格填报同填 = 20
    }
}

using System;

namespace Ixmefen.Common
{
    /// <summary>
    /// 系统异常的基类
    /// </summary>
    public class VLException : Exception
    {
    }
}

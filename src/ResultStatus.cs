using System;

namespace CloudModels
{
    /// <summary>
    /// Operation Result.
    /// </summary>
    public enum ResultStatus
    {
        /// <summary>
        /// 操作成功.
        /// </summary>
        Success = 0x0001,

        /// <summary>
        /// 操作失败.
        /// </summary>
        Failure = 0x0002,

        /// <summary>
        /// 操作异常.
        /// </summary>
        Exception = 0x0004,

        /// <summary>
        /// 操作状态未知.
        /// </summary>
        Unknown = 0x0008,
    }

}

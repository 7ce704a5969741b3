namespace CloudModels
{
    /// <summary>
    /// Interface设备调用返回消息类型
    /// </summary>
    public class ResponseModel
    {
        /// <summary>
        /// 操作操作 1成功 2失败 4异常 8未知 
        /// </summary>
        private ResultStatus _status =  default(ResultStatus);

        /// <summary>
        /// 消息
        /// </summary>
        private string _message = default(string);

        /// <summary>
        /// 返回附加数据
        /// </summary>
        private object _appendData = default(object);

        /// <summary>
        /// 返回地址
        /// </summary>
        private string _returnUrl = default(string);

        /// <summary>
        /// Backing field for ErrorData, the data returned on error. It stays null unless a caller
        /// sets it, and nothing ties it to Status, so readers must handle null even when Status is
        /// Failure or Exception.
        /// </summary>
        private object _errorData = default(object);

        /// <summary>
        /// 操作操作 1成功 2失败 4异常 8未知 
        /// </summary>
        public ResultStatus Status { get => _status; set => _status = value; }

        /// <summary>
        /// 消息
        /// </summary>
        public string Message { get => _message; set => _message = value; }

        /// <summary>
        /// 返回附加数据
        /// </summary>
        public object AppendData { get => _appendData; set => _appendData = value; }

        /// <summary>
        /// 返回地址
        /// </summary>
        public string ReturnUrl { get => _returnUrl; set => _returnUrl = value; }

        /// <summary>
        /// 错误时返回数据
        /// </summary>
        public object ErrorData { get => _errorData; set => _errorData = value; }
    }

}

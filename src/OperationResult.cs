using System.Xml.Serialization;

namespace CloudModels
{
    /// <summary>
    /// Operation Result
    /// </summary>
    /// <typeparam name="T">附加数据类型</typeparam>
    public class OperationResult<T>
    {
        /// <summary>
        /// 执行状态
        /// </summary>
        private ResultStatus _status = default(ResultStatus);

        /// <summary>
        /// 消息
        /// </summary>
        private string _message = default(string);

        /// <summary>
        /// 返回附加数据
        /// </summary>
        private T _appendData = default(T);

        /// <summary>
        /// 返回地址
        /// </summary>
        private string _returnUrl = default(string);

        private object _errorData = default(object);

        /// <summary>
        /// Constructor.
        /// </summary>
        public OperationResult()
        {
            // Starts as Failure, not default(ResultStatus), which is 0 and none of Success,
            // Failure, Exception or Unknown (1, 2, 4, 8). XmlSerializer builds instances through
            // this constructor, so a document with no Status element also reads back as Failure.
            this.Status = ResultStatus.Failure;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="status">The Operation Result Status.</param>
        public OperationResult(ResultStatus status)
            : this(status, null)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="status">The Operation Result Status.</param>
        /// <param name="message">执行消息.</param>
        public OperationResult(ResultStatus status, string message)
            : this(status, message, default(T))
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="status">The Operation Result Status.</param>
        /// <param name="message">执行消息.</param>
        /// <param name="appendData">附加数据</param>
        public OperationResult(ResultStatus status, string message, T appendData)
            : this(status, message, appendData, null)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="status">The Operation Result Status.</param>
        /// <param name="message">执行消息.</param>
        /// <param name="appendData">附加数据</param>
        /// <param name="returnUrl">返回URL</param>
        public OperationResult(ResultStatus status, string message, T appendData, string returnUrl)
        {
            // Each shorter constructor chains here, with null for message and returnUrl and
            // default(T) for appendData. Values go through the virtual properties, so overrides in
            // a subclass run during construction.
            this.Status = status;
            this.ReturnUrl = returnUrl;

            this.Message = message;
            this.AppendData = appendData;
        }

        /// <summary>
        /// 执行状态
        /// </summary>
        public virtual ResultStatus Status { get => _status; set => _status = value; }

        /// <summary>
        /// 消息
        /// </summary>
        [XmlAttribute]
        public virtual string Message { get => _message; set => _message = value; }

        /// <summary>
        /// 返回附加数据
        /// </summary>
        public virtual T AppendData { get => _appendData; set => _appendData = value; }

        /// <summary>
        /// 返回地址
        /// </summary>
        public virtual string ReturnUrl { get => _returnUrl; set => _returnUrl = value; }

        /// <summary>
        /// 错误时返回数据
        /// </summary>
        public virtual object ErrorData { get => _errorData; set => _errorData = value; }

        /// <summary>
        /// 设置成功操作
        /// </summary>
        /// <param name="message">消息</param>
        public void SetSuccess(string message)
        {
            // AppendData and ReturnUrl keep whatever they held before.
            this.Status = ResultStatus.Success;
            this.Message = message;
        }

        /// <summary>
        /// 设置成功操作
        /// </summary>
        /// <param name="message">消息</param>
        /// <param name="appendData">添加数据</param>
        public void SetSuccess(string message, T appendData)
        {
            this.Status = ResultStatus.Success;
            this.AppendData = appendData;
            this.Message = message;
        }

        /// <summary>
        /// 设置操作结果
        /// </summary>
        /// <param name="status">执行结果</param>
        /// <param name="message">消息</param>
        public void SetOperation(ResultStatus status, string message)
        {
            // Leaves AppendData and ReturnUrl as they were.
            this.Status = status;
            this.Message = message;
        }

        /// <summary>
        /// 设置操作结果
        /// </summary>
        /// <param name="status">执行结果</param>
        /// <param name="message">消息</param>
        /// <param name="returnUrl">返回URL</param>
        public void SetOperation(ResultStatus status, string message, string returnUrl)
        {
            this.Status = status;
            this.Message = message;
            this.ReturnUrl = returnUrl;
        }

        /// <summary>
        /// 设置执行结果
        /// </summary>
        /// <param name="oper">执行结果</param>
        public void SetOperation<U>(OperationResult<U> oper) where U : class
        {
            // A null oper throws NullReferenceException here.
            this.Status = oper.Status;
            this.Message = oper.Message;
            this.ReturnUrl = oper.ReturnUrl;
            // Data is copied only when T and U are exactly the same type. A U that merely derives
            // from T is skipped, and AppendData then keeps its earlier value instead of being
            // cleared.
            if (typeof(T) == typeof(U))
            {
                // The detour through object is required because the compiler allows no direct cast
                // from U to T; the check above means it cannot fail.
                this.AppendData = (T)(object)oper.AppendData;
            }
        }
    }

    /// <summary>
    /// A Operation Result.
    /// </summary>
    public class OperationResult : OperationResult<string>
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public OperationResult()
        { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="status">执行状态</param>
        public OperationResult(ResultStatus status)
            : base(status, "")
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="status">执行状态.</param>
        /// <param name="message">执行消息.</param>
        public OperationResult(ResultStatus status, string message)
            : base(status, message, "")
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="status">执行状态.</param>
        /// <param name="message">执行消息.</param>
        /// <param name="returnUrl">返回URL</param>
        public OperationResult(ResultStatus status, string message, string returnUrl)
            : base(status, message, "", returnUrl)
        {
            // With the two- and three-argument constructors AppendData starts as "". The
            // one-argument constructor gives Message "" and leaves AppendData null.
            this.ReturnUrl = returnUrl;
        }

        /// <summary>
        /// 返回地址
        /// </summary>
        public override string ReturnUrl
        {
            get
            {
                return base.ReturnUrl;
            }
            set
            {
                base.ReturnUrl = value;
            }
        }

        /// <summary>
        /// 执行状态
        /// </summary>
        public override ResultStatus Status
        {
            get
            {
                return base.Status;
            }
            set
            {
                base.Status = value;
            }
        }

        /// <summary>
        /// 附加参数
        /// </summary>
        public override string AppendData
        {
            // XmlSerializer omits a null string but writes "" as an empty element, so an
            // AppendData of "" reads back as "" and null stays null.
            get
            {
                return base.AppendData;
            }
            set
            {
                base.AppendData = value;
            }
        }

        /// <summary>
        /// 消息
        /// </summary>
        [XmlAttribute]
        public override string Message
        {
            // [XmlAttribute] is repeated on this override; the XML test reads Message as a root
            // attribute for this type as well.
            get
            {
                return base.Message;
            }
            set
            {
                base.Message = value;
            }
        }

        /// <summary>
        /// 出错时返回额外数据
        /// </summary>
        public override object ErrorData
        {
            get
            {
                return base.ErrorData;
            }
            set
            {
                base.ErrorData = value;
            }
        }
    }
}

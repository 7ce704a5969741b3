namespace CloudModels
{
    /// <summary>
    /// 用户类
    /// </summary>
    public class Users
    {
        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get => _userName; set => _userName = value; }

        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get => _password; set => _password = value; }

        /// <summary>
        /// 项目标识
        /// </summary>
        public string ProjectTag { get => _projectTag; set => _projectTag = value; }
        
        /// <summary>
        /// 用户名
        /// </summary>
        private string _userName = default(string);

        /// <summary>
        /// 密码
        /// </summary>
        private string _password = default(string);

        /// <summary>
        /// 项目标识
        /// </summary>
        private string _projectTag = default(string);
    }
}

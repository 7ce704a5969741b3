namespace CloudModels
{
    /// <summary>
    /// 登陆访问唯一凭证
    /// </summary>
    public class AccessTokenModel
    {
        /// <summary>
        /// 访问token
        /// </summary>
        public string AccessToken { get; set; }
    }
}

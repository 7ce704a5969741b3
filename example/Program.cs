/*
 * Builds a successful login result for the user named on the command line and prints it as XML. It
 * then copies the result's status, message and data into a response model and prints that as JSON,
 * showing one result sent in both forms.
 */
using System;
using System.Text.Json;
using System.Xml.Serialization;

namespace CloudModels.Example
{
    /// <summary>
    /// 示例：Web层登陆并应答设备
    /// </summary>
    public class Program
    {
        /// <summary>
        /// 入口
        /// </summary>
        /// <param name="args">用户名 密码</param>
        public static void Main(string[] args)
        {
            // Needs at least two arguments, user name then password; with fewer it throws before
            // anything is printed.
            Users user = new Users { UserName = args[0], Password = args[1] };

            OperationResult<AccessTokenModel> login = new OperationResult<AccessTokenModel>();
            // The "N" format writes the new token as 32 hex digits with no hyphens.
            login.SetSuccess("Welcome " + user.UserName, new AccessTokenModel { AccessToken = Guid.NewGuid().ToString("N") });
            new XmlSerializer(typeof(OperationResult<AccessTokenModel>)).Serialize(Console.Out, login);
            Console.WriteLine();

            ResponseModel response = new ResponseModel { Status = login.Status, Message = login.Message, AppendData = login.AppendData };
            Console.WriteLine(JsonSerializer.Serialize(response));
        }
    }
}

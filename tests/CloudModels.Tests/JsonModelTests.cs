/*
 * Checks how the JSON models bind with System.Text.Json. The response status is sent as its
 * numeric enum value and survives a round trip. The login, sensor and token models read and write
 * their properties under their exact names.
 */
using System.Text.Json;
using Xunit;

namespace CloudModels.Tests
{
    /// <summary>
    /// JSON 收发模型测试
    /// </summary>
    public class JsonModelTests
    {
        [Fact]
        public void ResponseSendsStatusAsNumberAndReadsBack()
        {
            // Pins the enum values as powers of two, so Exception goes on the wire as 4.
            Assert.Equal(new[] { 1, 2, 4, 8 }, new[] { (int)ResultStatus.Success, (int)ResultStatus.Failure, (int)ResultStatus.Exception, (int)ResultStatus.Unknown });

            var json = JsonSerializer.Serialize(new ResponseModel { Status = ResultStatus.Exception, Message = "timeout", AppendData = 42 });
            // Reading Status with GetInt32 shows the default serializer writes the enum as a
            // number, not as its name.
            Assert.Equal(4, JsonDocument.Parse(json).RootElement.GetProperty("Status").GetInt32());

            var back = JsonSerializer.Deserialize<ResponseModel>(json);
            Assert.Equal(ResultStatus.Exception, back.Status);
            Assert.Equal("timeout", back.Message);
            // AppendData comes back as a JsonElement rather than an int, because it is read into
            // an object-typed property that keeps the raw JSON value.
            Assert.Equal(42, ((JsonElement)back.AppendData).GetInt32());
        }

        [Fact]
        public void LoginSensorAndTokenBindFromAndToJson()
        {
            var user = JsonSerializer.Deserialize<Users>("""{"UserName":"alice","Password":"secret","ProjectTag":"farm"}""");
            Assert.Equal("alice", user.UserName);
            Assert.Equal("secret", user.Password);
            Assert.Equal("farm", user.ProjectTag);

            // The fractional and negative range values check that MaxRangle and MinRangle bind as
            // exact decimals.
            var sensor = JsonSerializer.Deserialize<SensorModelBase>("""
                {"SensorId":1,"GatewayId":2,"SensorName":"temp","ProtocolType":3,"PidOrChannelId":4,"DataType":5,
                 "Unit":"C","MaxRangle":100.5,"MinRangle":-20.25,"Precision":6,"CreateDate":7,"RegUserId":8}
                """);
            Assert.Equal(1, sensor.SensorId);
            Assert.Equal(2, sensor.GatewayId);
            Assert.Equal("temp", sensor.SensorName);
            Assert.Equal(3, sensor.ProtocolType);
            Assert.Equal(4, sensor.PidOrChannelId);
            Assert.Equal(5, sensor.DataType);
            Assert.Equal("C", sensor.Unit);
            Assert.Equal(100.5m, sensor.MaxRangle);
            Assert.Equal(-20.25m, sensor.MinRangle);
            Assert.Equal(6, sensor.Precision);
            Assert.Equal(7, sensor.CreateDate);
            Assert.Equal(8, sensor.RegUserId);

            // The exact string match means the token model writes only this one property, with no
            // extra fields or whitespace.
            Assert.Equal("""{"AccessToken":"t1"}""", JsonSerializer.Serialize(new AccessTokenModel { AccessToken = "t1" }));
        }
    }
}

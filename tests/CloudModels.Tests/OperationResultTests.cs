/*
 * Exercises the operation result types. A new result starts as Failure, and SetSuccess and
 * SetOperation overwrite its fields. Copying from another result carries the data only when both
 * results hold the same data type. Both the plain and the generic result survive an XML round
 * trip, with Message written as an attribute of the root element.
 */
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using Xunit;

namespace CloudModels.Tests
{
    /// <summary>
    /// OperationResult 测试
    /// </summary>
    public class OperationResultTests
    {
        [Fact]
        public void NewResultFailsThenSetSuccessAndSetOperationSetTheirValues()
        {
            var result = new OperationResult<AccessTokenModel>();
            // The default status is Failure, so a result nothing has set reads as failed.
            Assert.Equal(ResultStatus.Failure, result.Status);

            var token = new AccessTokenModel { AccessToken = "t1" };
            result.SetSuccess("ok", token);
            Assert.Equal(ResultStatus.Success, result.Status);
            Assert.Equal("ok", result.Message);
            Assert.Same(token, result.AppendData);

            // This overload replaces status and message and sets ReturnUrl in one call.
            result.SetOperation(ResultStatus.Exception, "boom", "/retry");
            Assert.Equal(ResultStatus.Exception, result.Status);
            Assert.Equal("boom", result.Message);
            Assert.Equal("/retry", result.ReturnUrl);
        }

        [Fact]
        public void SetOperationFromOtherResultCopiesDataOnlyForSameType()
        {
            var token = new AccessTokenModel { AccessToken = "t1" };
            var source = new OperationResult<AccessTokenModel>(ResultStatus.Success, "ok", token, "/home");

            var same = new OperationResult<AccessTokenModel>();
            same.SetOperation(source);
            Assert.Equal(ResultStatus.Success, same.Status);
            Assert.Equal("ok", same.Message);
            Assert.Equal("/home", same.ReturnUrl);
            Assert.Same(token, same.AppendData);

            var other = new OperationResult<Users>();
            // Copying from a result of AccessTokenModel into a result of Users still takes the
            // message, but AppendData stays null because the data types differ.
            other.SetOperation(source);
            Assert.Equal("ok", other.Message);
            Assert.Null(other.AppendData);
        }

        [Fact]
        public void StringResultWithReturnUrlKeepsEmptyData()
        {
            var result = new OperationResult(ResultStatus.Success, "ok", "/home");
            // The non-generic result holds string data and starts it as an empty string, not null.
            Assert.Equal("", result.AppendData);
            Assert.Equal("/home", result.ReturnUrl);
        }

        [Fact]
        public void ResultsRoundTripThroughXmlWithMessageAsAttribute()
        {
            var plain = RoundTrip(new OperationResult(ResultStatus.Failure, "denied", "/login"), out var plainXml);
            // Message must be an attribute of the root element; a child element would make
            // Attribute return null and throw here.
            Assert.Equal("denied", XDocument.Parse(plainXml).Root.Attribute("Message").Value);
            Assert.Equal(ResultStatus.Failure, plain.Status);
            Assert.Equal("/login", plain.ReturnUrl);
            // Empty data comes back from the XML round trip as an empty string, not null.
            Assert.Equal("", plain.AppendData);

            var login = new OperationResult<AccessTokenModel>(ResultStatus.Success, "welcome", new AccessTokenModel { AccessToken = "t1" }, "/home");
            var token = RoundTrip(login, out var tokenXml);
            Assert.Equal("welcome", XDocument.Parse(tokenXml).Root.Attribute("Message").Value);
            Assert.Equal(ResultStatus.Success, token.Status);
            Assert.Equal("/home", token.ReturnUrl);
            Assert.Equal("t1", token.AppendData.AccessToken);
        }

        /// <summary>
        /// Serializes the value to text and hands that XML out for inspection. It then rebuilds the
        /// object from the same text with the same serializer, so each check sees both the wire
        /// form and the rebuilt object.
        /// </summary>
        private static T RoundTrip<T>(T value, out string xml)
        {
            var serializer = new XmlSerializer(typeof(T));
            var writer = new StringWriter();
            serializer.Serialize(writer, value);
            xml = writer.ToString();
            return (T)serializer.Deserialize(new StringReader(xml));
        }
    }
}

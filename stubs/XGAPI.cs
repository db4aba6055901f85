// Stand-in for the XGAPI push library, which no registry serves: sends each push to the server
// that the setting PUSH_URL names. That server checks no signature, so secretKey is not used.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;

namespace XGAPI
{
    public static class XinGeAPIUrl
    {
        public const int IOSENV_PROD = 1;
        public const int IOSENV_DEV = 2;
    }

    public class XingeApp
    {
        private readonly long accessId;

        public XingeApp(long accessId, string secretKey)
        {
            this.accessId = accessId;
        }

        public bool pushSingleDevice(string deviceToken, string account, string title, string content, int messageType, int environment, Dictionary<string, object> custom, ref string ret)
        {
            Dictionary<string, string> form = new Dictionary<string, string>
            {
                { "access_id", accessId.ToString() },
                { "device_token", deviceToken },
                { "account", account },
                { "message_type", messageType.ToString() },
                { "environment", environment.ToString() },
                { "message", JsonSerializer.Serialize(new Dictionary<string, object> { { "title", title }, { "content", content }, { "custom_content", custom } }) }
            };
            try
            {
                using HttpClient client = new HttpClient();
                HttpResponseMessage response = client.PostAsync(Environment.GetEnvironmentVariable("PUSH_URL"), new FormUrlEncodedContent(form)).Result;
                ret = response.Content.ReadAsStringAsync().Result;
                return JsonDocument.Parse(ret).RootElement.GetProperty("ret_code").GetInt32() == 0;
            }
            catch (Exception e)
            {
                ret = e.Message;
                return false;
            }
        }
    }
}

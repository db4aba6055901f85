/*
 * Sends one test push to an Android device and two to an iOS device, through its development and
 * production environments, and prints the result string after each call.
 */
using System;
using System.Collections.Generic;
using XGAPI;

namespace XinGeDemo
{
    class Program
    {
        static void Main(string[] args)
        {
            // Each push writes its result into this string through ref, so every print shows only
            // the latest call's result.
            string ret = "";
            // All three pushes share this one custom payload.
            Dictionary<string, object> custom_content = new Dictionary<string, object>();
            custom_content.Add("Param","1");

            //Android自定义消息推送
            XingeApp androidPush = new XingeApp(0, "YOUR_ANDROID_ACCESS_KEY");//Android手机AccessId和AccessKey
            bool ret1 = androidPush.pushSingleDevice("YOUR_ANDROID_DEVICE_TOKEN", "", "Android测试推送", "Android测试推送内容", 2, 0, custom_content, ref ret);
            Console.WriteLine("Android推送测试结果：{0}", ret);

            //IOS自定义消息推送
            XingeApp iosPush = new XingeApp(0, "YOUR_IOS_ACCESS_KEY");//IOS手机AccessId和AccessKey
            ret1 = iosPush.pushSingleDevice("YOUR_IOS_DEVICE_TOKEN", "13800000000", "IOS测试推送", "IOS测试推送内容", 1, XinGeAPIUrl.IOSENV_DEV, custom_content, ref ret);//开发环境
            Console.WriteLine("IOS开发环境推送测试结果：{0}", ret);
            // This call repeats the previous one and changes only the environment argument.
            ret1 = iosPush.pushSingleDevice("YOUR_IOS_DEVICE_TOKEN", "13800000000", "IOS测试推送", "IOS测试推送内容", 1, XinGeAPIUrl.IOSENV_PROD, custom_content, ref ret);//生产环境
            Console.WriteLine("IOS正式环境推送测试结果：{0}", ret);
            // Holds the console open until input arrives.
            Console.Read();
        }
    }
}

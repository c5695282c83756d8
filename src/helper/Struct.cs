/*
 * Defines value-type request shapes. Each struct starts with the same signature, timestamp,
 * requestType, fun and appId fields and adds the data for one request, such as registering,
 * signing in, resetting a password, fetching regions, sending a verification code or submitting
 * feedback. The outer class keeps two static fields, appKey and UserId, that every caller shares.
 */
using System;

//所有与没有连接电脑的上层服务器交互的结构体
namespace Administration.helper
{
    class Struct
    {
        //key
        public static string appKey="YOUR_APP_KEY";

        /// <summary>
        /// Static, so one value is shared by all code. It starts as an empty string rather than
        /// null.
        /// </summary>
        public static string UserId = "";

        //获取行业结构体
        public struct GetIndustry
        {
            /// <summary>
            /// Every request struct opens with these five header fields. As struct string fields
            /// they are null until assigned, and a copy made by assignment keeps its own field
            /// values.
            /// </summary>
            public string signature;
            public string timestamp;
            public string requestType;
            /// <summary>
            /// Read-only and read from Struct.appKey on each access, so changing that static field
            /// changes the value every GetIndustry instance reports. No other struct here has an
            /// appKey.
            /// </summary>
            public string appKey { get { return Struct.appKey; } }
            public string fun;
            public string appId;
        }

        //注册结构体
        public struct Register
        {
            public string signature;
            public string timestamp;
            public string requestType;
            public string fun;
            public string appId;

            public string userName;
            public string password;
            public string phone;
            public string userType;
            public string address;
            public string email;
            public string thirdType;
            public string code;
            public string ip;
            public string regionCode;
            public string head_pic;
            public string accountType;
            public string province;
            public string city;
            public string trade;
            public string customTrade;
            public string source;
        }

        //登录结构体
        public struct SignIn
        {
            public string signature;
            public string timestamp;
            public string requestType;
            public string fun;
            public string appId;

            /// <summary>
            /// SignIn carries only phone, password and accountType after the header, with no
            /// userName field.
            /// </summary>
            public string password;
            public string phone;
            public string accountType;
        }
        /// <summary>
        /// 重置密码结构
        /// </summary>
        public struct ResetPassword
        {
            public string signature;
            public string timestamp;
            public string requestType;
            public string fun;
            public string appId;

            public string newPwd;
            public string code;
            public string phone;
            public string email;
            public string accountType;
        }
        /// <summary>
        /// 获取地区结构
        /// </summary>
        public struct GetRegion
        {
            public string signature;
            public string timestamp;
            public string requestType;
            public string fun;
            public string appId;

            public string parent_id;
        }

        //验证码
        public struct VerificationCode
        {
            public string signature;
            public string timestamp;
            public string requestType;
            public string fun;
            public string appId;

            public string phone;
            public string smsType;
        }

        //获取反馈记录
        public struct FeedbackRecord
        {
            public string signature;
            public string timestamp;
            public string requestType;
            public string fun;
            public string appId;

            public string userId;
        }

        /// <summary>
        /// Same five header fields, followed by the feedback body.
        /// </summary>
        public struct SubmitFeedback
        {
            public string signature;
            public string timestamp;
            public string requestType;
            public string fun;
            public string appId;

            public string feedbackTime;
            public string userId;
            public string contacts;
            public string contactsPhone;
            public string productType;
            public string feedbackType;
            public string feedbackContent;
            public string sn;
            /// <summary>
            /// Unlike every other field this is not a string: it is an array whose elements are
            /// themselves arrays of any element type.
            /// </summary>
            public Array[] feedbackImg;
            public string softVersion;
            public string mobileInfo;
            public string systemVersion;
        }
    }
}

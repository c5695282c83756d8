namespace Administration.Model
{
    /// <summary>
    /// 签名算法传递到服务器必备参数
    /// </summary>
    public class SignIn
    {
        /// <summary>
        /// 请求类型：Third
        /// </summary>
        public string requestType { get; set; } = "Third";
        /// <summary>
        /// 请求功能：ad
        /// </summary>
        public string fun { get; set; } = "ad";
        /// <summary>
        /// 时间带戳
        /// </summary>
        public string timestamp { get; set; }
        /// <summary>
        /// 签名值 32 位大写
        /// </summary>
        public string signature { get; set; }
        /// <summary>
        /// 加密模式 URLDecoder,一级制签名,base64,dencode
        /// </summary>
        public int sign { get; set; } = 1;
        /// <summary>
        /// appid
        /// </summary>
        public string appId { get; set; } = "YOUR_APP_ID";
        /// <summary>
        /// appkey
        /// </summary>
        public string appKey { get; set; } = "YOUR_APP_KEY";
    }
}

using System;
using System.Collections.Generic;

namespace Administration.Model
{
    /// <summary>
    /// Response envelope. Data stays null if the response has no data field; only ImageData.list
    /// starts with a value.
    /// </summary>
    public class ImageDto
    {
        /// <summary>
        /// 成功标识
        /// </summary>
        public string Success { get; set; }
        /// <summary>
        /// 结果代码
        /// </summary>
        public int ResultCode { get; set; }
        /// <summary>
        /// 对应信息
        /// </summary>
        public string Reason { get; set; }
        /// <summary>
        /// 图片对象
        /// </summary>
        public ImageData Data { get; set; }
    }
    public class ImageData
    {
        /// <summary>
        /// Starts as an empty list, so a constructed ImageData can be enumerated without a null
        /// check.
        /// </summary>
        public List<ImageInfo> list = new List<ImageInfo>();
    }
    public class ImageInfo
    {
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 图片地址
        /// </summary>
        public string image { get; set; }
        /// <summary>
        /// 图片类型
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// Android跳转地址
        /// </summary>
        public string Android_url { get; set; }
        /// <summary>
        /// Ios跳转地址
        /// </summary>
        public string Ios_url { get; set; }
    }
}

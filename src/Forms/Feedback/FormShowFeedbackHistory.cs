/*
 * Fetches the signed-in user's feedback records as soon as the form is constructed and lists them.
 * The request is signed the same way as in the submit form: fields sorted by name with appKey in
 * the signature slot, hashed, then sent as POST form values including the signature. On success,
 * the designer content is replaced by one row per record.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Administration.helper;
using Newtonsoft.Json;

namespace Administration.Forms.Feedback
{

    public partial class FormShowFeedbackHistory : Form
    {
        private Struct.FeedbackRecord feedbackRecord;
        public FormShowFeedbackHistory()
        {
            InitializeComponent();
            Init();
            ShowInTaskbar = false;
        }

        private void Init()
        {
            feedbackRecord = new Struct.FeedbackRecord
            {
                signature = "",
                timestamp = "",
                requestType = "Operation",
                fun = "feedbackList",
                appId = "YOUR_APP_ID",
                userId = ""
            };

            // The request runs synchronously inside the constructor, before the form is shown.
            GetFeedbackRecord();
        }
        private void GetFeedbackRecord()
        {
            // A network or JSON failure shows ServerConnectionFailed, and the form shows only its
            // designer content.
            try
            {
                feedbackRecord.userId = Public.userId;
                if (feedbackRecord.userId == "")
                {
                    Public.Tipsshow("请先登录账号");
                    return;
                }

                string url = Public.urlRegister;
                feedbackRecord.timestamp = Public.GettimeStamp(DateTime.Now);

                IDictionary<string, string> dictionary = new SortedDictionary<string, string>();

                // appKey takes the signature slot in the hash, while the empty signature itself is
                // left out.
                foreach (var property in feedbackRecord.GetType().GetFields())
                {
                    if (property.Name == "signature")
                    {
                        dictionary.Add("appKey", Struct.appKey);
                    }
                    else
                    {
                        dictionary.Add(property.Name, property.GetValue(feedbackRecord).ToString());
                    }
                }

                feedbackRecord.signature = Public.SHA(Public.GetSignContent(dictionary));

                // The signature set above is already in place, so it is posted along with the
                // other fields.
                NameValueCollection parameters = new NameValueCollection();

                foreach (var property in feedbackRecord.GetType().GetFields())
                {
                    parameters.Add(property.Name, property.GetValue(feedbackRecord).ToString());
                }

                using WebClient rest = new WebClient();
                byte[] responseByte = rest.UploadValues(url, "POST", parameters);
                string result = Encoding.UTF8.GetString(responseByte);

                var returnCode = JsonConvert.DeserializeObject<Json.GetFeedbackRecord>(result);
                if (returnCode.Success == "True")
                {
                    // Only cleared on success; otherwise the designer's sample row stays.
                    flowLayoutPanel.Controls.Clear();
                    foreach (var record in returnCode.data)
                    {
                        Panel row = new Panel { Size = new Size(356, 70), Margin = new Padding(0) };
                        flowLayoutPanel.Controls.Add(row);
                        // feedbackType 2 selects the first caption and any other value the second.
                        // feedbackTime is read as Unix seconds and shown in local time; a
                        // non-numeric value throws into the catch. An empty reply falls back to
                        // the status text.
                        GenerateLabel(row, new Point(14, 8), record.feedbackType == 2 ? "功能建议" : "异常问题");
                        GenerateLabel(row, new Point(180, 8), DateTimeOffset.FromUnixTimeSeconds(long.Parse(record.feedbackTime)).LocalDateTime.ToString("yyyy-MM-dd HH:mm"));
                        GenerateLabel(row, new Point(14, 28), record.feedbackContent);
                        GenerateLabel(row, new Point(14, 48), string.IsNullOrEmpty(record.replayContent) ? record.status : record.replayContent);
                    }
                }
            }
            catch
            {
                Public.Tipsshow(language.ServerConnectionFailed);
            }
        }
        /// <summary>
        /// Setting Parent adds the label to that panel's Controls, so no explicit Add is needed.
        /// </summary>
        private void GenerateLabel(Panel parent, Point location, string text)
        {
            Label label = new Label();
            label.Parent = parent;
            label.Location = location;
            label.Text = text;
            label.AutoSize = true;
        }
    }
}

/*
 * Collects one feedback entry and posts it as a signed multipart request. The check boxes and text
 * handlers write the feedback type, content and contact digits into submitFeedback while the user
 * edits, and up to three screenshots sit in the picture boxes. On submit, the values are validated
 * and the images converted to bytes. A signature is hashed from every field sorted by name, then
 * each field is written as a multipart part into bytesArray. MergeContent joins the parts and
 * Upload posts them with WebClient. The boundary and the picture and button lists are only created
 * in the Load handler, so nothing here works before the form has loaded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Administration.helper;
using Newtonsoft.Json;
using Image = System.Drawing.Image;

namespace Administration.Forms.Feedback
{
    public partial class FormShowFeedback : Form
    {
        /// <summary>
        /// Request object shared by the edit handlers and the submit handler; the order of its
        /// fields under reflection decides the order of the text parts in the body.
        /// </summary>
        private Struct.SubmitFeedback submitFeedback;
        /// <summary>
        /// Stays empty until Load; the same value must appear in the Content-Type header and in
        /// every part written by AddFormField, AddFileField and MergeContent.
        /// </summary>
        private string boundary = string.Empty;
        /// <summary>
        /// Parallel to buttonList: index i of one list belongs to index i of the other, and
        /// CalculationNum relies on that pairing.
        /// </summary>
        private List<PictureBox> pictureList = null;
        private List<Button> buttonList = null;
        Encoding encoding = Encoding.UTF8;
        /// <summary>
        /// Ordered byte chunks of the multipart body; each part's header, data and trailing CRLF
        /// are added in sequence and concatenated later.
        /// </summary>
        private ArrayList bytesArray; //数据容器
        public FormShowFeedback()
        {
            InitializeComponent();
            Init();

            ShowInTaskbar = false;
        }

        private void Init()
        {
            // feedbackType "0" only lasts until Load checks the first box, which sets it to "1";
            // the three feedbackImg slots map to pictureBox1 to pictureBox3.
            submitFeedback = new Struct.SubmitFeedback
            {
                signature = "",
                timestamp = "",
                requestType = "Operation",
                fun = "feedback",
                appId = "YOUR_APP_ID",
                feedbackTime = "",
                userId = "",
                contacts = "",
                contactsPhone = "",
                productType = "1",
                feedbackType = "0",
                feedbackContent = "",
                sn = "",
                feedbackImg = new Array[3],
                softVersion = "",
                mobileInfo = "",
                systemVersion = ""
            };
        }

        private void FormShowFeedback_Load(object sender, EventArgs e)
        {
            // Setting Checked raises cbxAbnormalProblem_CheckedChanged, which clears the other box
            // and sets feedbackType to "1".
            cbxAbnormalProblem.Checked = true;
            pictureList = new List<PictureBox>
            {
                pictureBox1,
                pictureBox2,
                pictureBox3
            };

            buttonList = new List<Button>();
            buttonList.Add(btnClosepictureBox1);
            buttonList.Add(btnClosepictureBox2);
            buttonList.Add(btnClosepictureBox3);
            // All boxes start empty, so this hides the three close buttons and shows "(0/3)".
            CalculationNum();

            bytesArray = new ArrayList(); //定义存储数据的动态数组
            //生成分隔符
            string strBoundary = DateTime.Now.Ticks.ToString("x");
            boundary = "---------------------------" + strBoundary;
        }

        /// <summary>
        /// The two handlers make the boxes mutually exclusive; clearing the other box re-enters its
        /// handler, which does nothing because that box is now unchecked. Unchecking a box by hand
        /// leaves feedbackType at its last value.
        /// </summary>
        private void cbxAbnormalProblem_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxAbnormalProblem.Checked)
            {
                cbxFunctionalSuggestions.Checked = false;
                submitFeedback.feedbackType = "1";
            }
        }

        private void cbxFunctionalSuggestions_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxFunctionalSuggestions.Checked)
            {
                cbxAbnormalProblem.Checked = false;
                submitFeedback.feedbackType = "2";
            }
        }

        /// <summary>
        /// Lets through only backspace (code 8) and the digits '0' to '9' (codes 48 to 57); any
        /// other typed character is marked handled and never reaches the text box.
        /// </summary>
        private void txtContactInformation_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Convert.ToInt32(e.KeyChar) != 8)
            {
                if (e.KeyChar < 48 || e.KeyChar > 57)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Only FileName, the first selected file, is used even with multiselect. It goes into the
        /// first box whose Image is null, so after box 2 is cleared the next pick fills box 2. When
        /// all three are full the pick is dropped.
        /// </summary>
        private void AddPicture_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Multiselect = true; //属性是设置能否同时多选文件，此处设为多选文件
            openFileDialog.Title = language.SelectFolders; //属性是设置弹出的选择文件对话框标题
            openFileDialog.Filter = language.PictureFile + "(*.jpg,*.png)|*.jpg;*.png;"; //属性是选择文件时的文件类型
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string rootFolderPath = openFileDialog.FileName;
                foreach (var item in pictureList)
                {
                    if (item.Image == null)
                    {
                        item.Image = Image.FromFile(rootFolderPath);
                        break;
                    }
                }
            }

            // Runs even when the dialog is cancelled, which just redraws the same state.
            CalculationNum();
        }

        private void ClosepictureBox_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // The designer sets Tag "1" to "3" on the close buttons, matching pictureBox1 to
            // pictureBox3.
            // The removed image is disposed, which releases its file.
            switch (btn.Tag as string)
            {
                case "1":
                    // Image is not null here because CalculationNum only shows a close button
                    // while its box holds an image.
                    pictureBox1.Image.Dispose();
                    pictureBox1.Image = null;
                    break;
                case "2":
                    pictureBox2.Image.Dispose();
                    pictureBox2.Image = null;
                    break;
                case "3":
                    pictureBox3.Image.Dispose();
                    pictureBox3.Image = null;
                    break;
            }

            CalculationNum();
        }

        /// <summary>
        /// Counts filled boxes and shows each close button only beside a filled box. For example,
        /// with boxes 1 and 3 filled, buttons 1 and 3 are visible, button 2 hidden, and the label
        /// reads "(2/3)".
        /// </summary>
        private void CalculationNum()
        {
            int num = 0;
            for (int i = 0; i < pictureList.Count; i++)
            {
                if (pictureList[i].Image != null)
                {
                    num++;
                    buttonList[i].Visible = true;
                }
                else
                {
                    buttonList[i].Visible = false;
                }
            }

            label2.Text = "(" + num + "/3)";
        }

        /// <summary>
        /// Checks run in order (signed-in user, non-empty content, phone format), and the first
        /// failure shows its message and stops before any request is built.
        /// </summary>
        private void btnSubmission_Click(object sender, EventArgs e)
        {
            submitFeedback.userId = Public.userId;
            if (submitFeedback.userId == "")
            {
                Public.Tipsshow("请先登录账号");
                return;
            }

            if (submitFeedback.feedbackContent.Length < 1)
            {
                Public.Tipsshow(language.FeedbackContentRequired);
                return;
            }

            if (!Public.IsPhoneNumber(submitFeedback.contacts))
            {
                Public.Tipsshow(language.ErrorPhoneNumber);
                return;
            }

            try
            {
                string url = Public.urlRegister;
                // A fresh array per submit keeps images removed since an earlier attempt from
                // being sent again.
                submitFeedback.feedbackImg = new Array[3];
                try
                {
                    // Each slot has its own try. An empty box has a null Image, so the conversion
                    // throws, and that slot stays empty while the others still convert.
                    submitFeedback.feedbackImg[0] = ImageToBytes(pictureBox1.Image);
                }
                catch
                {
                }

                try
                {
                    submitFeedback.feedbackImg[1] = ImageToBytes(pictureBox2.Image);
                }
                catch
                {
                }

                try
                {
                    submitFeedback.feedbackImg[2] = ImageToBytes(pictureBox3.Image);
                }
                catch
                {
                }

                submitFeedback.timestamp = Public.GettimeStamp(DateTime.Now);
                // If the timestamp string is shorter than ten characters, Substring throws and the
                // outer catch reports SubmissionFailure.
                submitFeedback.feedbackTime = submitFeedback.timestamp.Substring(0, 10);
                // The sorted dictionary makes the signed content independent of field declaration
                // order. The signature field's slot carries appKey instead, so the key goes into
                // the hash while the still-empty signature does not. feedbackImg contributes the
                // text of its array type from ToString, not image bytes.
                IDictionary<string, string> dictionary = new SortedDictionary<string, string>();
                foreach (var property in submitFeedback.GetType().GetFields())
                {
                    if (property.Name == "signature")
                    {
                        dictionary.Add("appKey", Struct.appKey);
                    }
                    else
                    {
                        dictionary.Add(property.Name, property.GetValue(submitFeedback).ToString());
                    }
                }

                // Assigned only after hashing, so the next loop sends it as an ordinary text
                // field.
                submitFeedback.signature = Public.SHA(Public.GetSignContent(dictionary));
                // Rebuilt on each submit so a second attempt does not append to the previous body,
                // including the terminator MergeContent added.
                bytesArray = new ArrayList();
                foreach (var property in submitFeedback.GetType().GetFields())
                {
                    if (property.Name != "feedbackImg")
                        AddFormField(property.Name, property.GetValue(submitFeedback).ToString());
                }

                // Null slots are skipped, and each file part keeps its slot index: an image only
                // in pictureBox2 is sent with file name "feedbackImg1", under the shared field
                // name "feedbackImg".
                for (int i = 0; i < submitFeedback.feedbackImg.Length; i++)
                {
                    if (submitFeedback.feedbackImg[i] != null)
                        AddFileField("feedbackImg", "feedbackImg" + i, (byte[])submitFeedback.feedbackImg[i]);
                }

                string result;
                // The returned bool is ignored. On an HTTP error, result holds the error body and
                // is parsed the same way. An empty result deserializes to null, and reading
                // Success then throws into the catch below.
                Upload(url, out result);

                var returnCode = JsonConvert.DeserializeObject<Json.RegistrationReturn>(result);
                // Success is compared as the exact string "True".
                if (returnCode.Success == "True")
                {
                    Public.Tipsshow(language.SuccessfulSubmission);

                }
                else
                {
                    Public.Tipsshow(returnCode.Reason);
                }
            }
            catch
            {
                Public.Tipsshow(language.SubmissionFailure);
            }
        }

        //上传
        public bool Upload(string requestUrl, out string responseText)
        {
            using WebClient request = new WebClient();
            // The boundary in this header must match the one written into the parts.
            request.Headers.Add("Content-Type", "multipart/form-data; boundary=" + boundary);
            byte[] responseTextByte;
            // MergeContent appends the closing boundary to bytesArray, so each call needs a
            // freshly built list or the terminator appears twice.
            byte[] postStreamBytes = MergeContent();
            try
            {
                responseTextByte = request.UploadData(requestUrl, postStreamBytes);
                responseText = Encoding.UTF8.GetString(responseTextByte);
                return true;
            }
            catch (WebException webex)
            {
                // On an HTTP error the server's error body is still read into responseText, and
                // false is returned. Without a response (no connection, time-out) it is empty.
                Stream responseStream = webex.Response?.GetResponseStream() ?? Stream.Null;
                MemoryStream body = new MemoryStream();
                responseStream.CopyTo(body);
                responseTextByte = body.ToArray();
            }
            responseText = Encoding.UTF8.GetString(responseTextByte);
            return false;
        }

        /// <summary>
        /// Sums the chunk lengths first so one array of exact size can be allocated, then copies
        /// each chunk at a running offset. Chunks of 100 and 40 bytes plus a 50-byte terminator
        /// give a 190-byte array, with copies starting at 0, 100 and 140.
        /// </summary>
        private byte[] MergeContent()
        {
            //总长度变量
            int totalLength = 0, bytesReaded = 0;
            //定义结尾行字节数组
            string strBoundaryEnd = "--" + boundary + "--\r\n";
            byte[] boundaryEndBytes = encoding.GetBytes(strBoundaryEnd);
            bytesArray.Add(boundaryEndBytes); //添加结尾行字节数组
            //遍历存储数据的动态数组
            foreach (byte[] itemBytes in bytesArray)
            {
                //计算总长度
                totalLength += itemBytes.Length;
            }

            byte[] requestStreamBytes = new byte[totalLength]; //定义要输出的字节
            //遍历存储数据的动态数组
            foreach (byte[] enumBytes in bytesArray)
            {
                //复制动态数组元素为输出字节
                enumBytes.CopyTo(requestStreamBytes, bytesReaded);
                bytesReaded = bytesReaded + enumBytes.Length;
            }

            return requestStreamBytes; //返回输出字节
        }

        //添加文本字段
        private void AddFormField(string name, string value)
        {
            // The part is the boundary line, the Content-Disposition header, a blank line, the
            // value and a CRLF; the value is written as is.
            bytesArray.Add(encoding.GetBytes("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + name + "\"\r\n\r\n" + value + "\r\n"));
        }

        //添加文件字段
        private void AddFileField(string name, string fileName, byte[] data)
        {
            // The header ends in a blank line, the raw image bytes follow, and the CRLF closes the
            // part before the next boundary line.
            bytesArray.Add(encoding.GetBytes("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + name + "\"; filename=\"" + fileName + "\"\r\nContent-Type: application/octet-stream\r\n\r\n"));
            bytesArray.Add(data);
            bytesArray.Add(encoding.GetBytes("\r\n"));
        }

        private void FeedbackInformation_TextChanged(object sender, EventArgs e)
        {
            submitFeedback.feedbackContent = FeedbackInformation.Text;
        }

        private void txtContactInformation_TextChanged(object sender, EventArgs e)
        {
            // The same text fills both contacts and contactsPhone.
            submitFeedback.contacts = submitFeedback.contactsPhone = this.txtContactInformation.Text;
        }

        /// <summary>
        /// RawFormat reflects how the image was loaded. JPEG, PNG, BMP, GIF and icon are re-saved
        /// in that format, and any other format writes nothing, giving an empty array. A null image
        /// throws at RawFormat, which the submit handler catches.
        /// </summary>
        public byte[] ImageToBytes(Image image)
        {
            ImageFormat format = image.RawFormat;
            using (MemoryStream ms = new MemoryStream())
            {
                if (format.Equals(ImageFormat.Jpeg))
                {
                    image.Save(ms, ImageFormat.Jpeg);
                }
                else if (format.Equals(ImageFormat.Png))
                {
                    image.Save(ms, ImageFormat.Png);
                }
                else if (format.Equals(ImageFormat.Bmp))
                {
                    image.Save(ms, ImageFormat.Bmp);
                }
                else if (format.Equals(ImageFormat.Gif))
                {
                    image.Save(ms, ImageFormat.Gif);
                }
                else if (format.Equals(ImageFormat.Icon))
                {
                    image.Save(ms, ImageFormat.Icon);
                }

                byte[] buffer = new byte[ms.Length];
                //Image.Save()会改变MemoryStream的Position，需要重新Seek到Begin
                ms.Seek(0, SeekOrigin.Begin);
                ms.Read(buffer, 0, buffer.Length);
                return buffer;
            }
        }
    }
}

/*
 * Holds an update reply: a code and message plus a Data with version, description and address
 * strings, each settable and null until set.
 */
namespace Administration.helper
{
    class UpdateJson
    {
        public class ReturnUpdateJson
        {

            public string code { get; set; }
            public string message { get; set; }
            public Data data { get; set; }
        }

        public class Data
        {
            public string version { get; set; }
            public string describe { get; set; }
            public string address { get; set; }
        }

    }
}

using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace 波佐見弁利v2.UserClass
{
    /// <summary>
    /// Client of Yahoo's kana-kanji conversion web API (JIM service, "conversion").
    /// The on-screen keyboard asks it for candidates on every key press, so getWords never throws:
    /// an unreachable service or a bad answer gives an empty list.
    /// </summary>
    /// <remarks>
    /// Settings of the program's configuration (appSettings):
    /// "YahooAPI.BaseUrl" the service address, e.g. https://jlp.yahooapis.jp (the request path
    /// /JIMService/V1/conversion is added to it), and "YahooAPI.AppId" the application id.
    /// </remarks>
    public class YahooAPI
    {
        // 変換サービスのパス
        private const string conversionPath = "/JIMService/V1/conversion";
        // 1 回の問い合わせで受け取る候補の数
        private const int resultCount = 10;
        // キーを押すたびに呼ばれるので、長くは待たない
        private const int timeoutMilliseconds = 3000;

        /// <summary>
        /// The application id sent as appid.
        /// </summary>
        public string GetApiID()
        {
            return ConfigurationManager.AppSettings["YahooAPI.AppId"];
        }

        /// <summary>
        /// The reading as the service takes it (sentence, format=hiragana): the typed text without
        /// surrounding blanks. It is URL-encoded when the URL is built.
        /// </summary>
        public string GetJPWordForyahooAPI(string text)
        {
            return text.Trim();
        }

        /// <summary>
        /// URL of a predictive conversion (mode=predictive); "" for an empty word.
        /// </summary>
        public string getUrlPredict(string word, string apiId)
        {
            return getUrl(word, apiId, "predictive");
        }

        /// <summary>
        /// URL of a normal kana-kanji conversion (mode=roman); "" for an empty word.
        /// </summary>
        public string getUrlRoman(string word, string apiId)
        {
            return getUrl(word, apiId, "roman");
        }

        /// <summary>
        /// Asks the service and returns the candidate words in order, each once: first the best
        /// conversion (the SegmentTexts joined), then every Candidate.
        /// An empty url gives an empty list, and so does a service that cannot be reached.
        /// </summary>
        public List<string> getWords(string url)
        {
            List<string> words = new List<string>();
            if (string.IsNullOrEmpty(url))
            {
                return words;
            }

            XmlDocument doc = new XmlDocument();
            try
            {
                WebRequest request = WebRequest.Create(url);
                request.Timeout = timeoutMilliseconds;
                using (WebResponse response = request.GetResponse())
                using (Stream body = response.GetResponseStream())
                {
                    // 文字コードは XML 宣言に従う (UTF-8)
                    doc.Load(body);
                }
            }
            catch (Exception ex) when (ex is WebException || ex is IOException || ex is XmlException)
            {
                // 変換サービスにつながらない
                return words;
            }

            // 最適な変換結果: 文節の変換結果をつなげたもの
            StringBuilder best = new StringBuilder();
            foreach (XmlNode segmentText in doc.GetElementsByTagName("SegmentText"))
            {
                best.Append(segmentText.InnerText);
            }
            addWord(words, best.ToString());

            // 各文節の候補
            foreach (XmlNode candidate in doc.GetElementsByTagName("Candidate"))
            {
                addWord(words, candidate.InnerText);
            }
            return words;
        }

        private string getUrl(string word, string apiId, string mode)
        {
            if (string.IsNullOrEmpty(word))
            {
                return "";
            }
            return ConfigurationManager.AppSettings["YahooAPI.BaseUrl"].TrimEnd('/') + conversionPath
                + "?appid=" + Uri.EscapeDataString(apiId)
                + "&sentence=" + Uri.EscapeDataString(word)
                + "&format=hiragana"
                + "&mode=" + mode
                + "&results=" + resultCount;
        }

        private static void addWord(List<string> words, string word)
        {
            if (word.Length > 0 && !words.Contains(word))
            {
                words.Add(word);
            }
        }
    }
}

/*
 * One object in application state holds the configuration, the product key and a CheckVersion, and
 * SessionData builds it on first use. The constructor reads the l4ndash section and the license
 * file. Without a valid license file, an evaluation key is made instead.
 */
using System;
using System.Configuration;
using System.Web;

using TelraLor;

namespace L4NDash.State
{
    /// <summary>
    /// Data shared by all sessions, kept in the application state
    /// </summary>
    public class ApplicationData
    {
        private FNProductKey mProdKey;
        private DashConfig mL4NDashConf;
        private CheckVersion mL4NLatestVer;

        public static ApplicationData GetApplication()
        {
            HttpContext ctx = HttpContext.Current;
            // Outside a request there is no application state, so null is returned.
            if (ctx == null)
                return null;
            // Null until PutApplication has stored an instance; SessionData uses that null to
            // decide to create one.
            return (ApplicationData)ctx.Application["L4NDashApplication"];
        }

        public void PutApplication()
        {
            HttpContext.Current.Application["L4NDashApplication"] = this;
        }

        public ApplicationData()
        {
            mL4NDashConf = (DashConfig)ConfigurationManager.GetSection("l4ndash");
            mProdKey = ReadLicense();
            mL4NLatestVer = new CheckVersion();
        }

        /// <summary>
        /// The key of the license file, or the evaluation (developer) key when there is no valid license file
        /// </summary>
        private static FNProductKey ReadLicense()
        {
            FNProductKey key = new FNProductKey(FNUtil.GetAppDirectory() + AppConst.LicenseFileName);
            if (!key.IsValidKey)
            {
                // The evaluation key is created empty and then filled by MakeEvaluationKey.
                key = new FNProductKey(null, null, null);
                key.MakeEvaluationKey("Developer license", AppConst.ProductCode, AppConst.ProductName, "EV");
            }
            return key;
        }

        public FNProductKey ProdKey
        {
            get { return mProdKey; }
            set { mProdKey = value; }
        }

        public DashConfig L4NDashConf
        {
            get { return mL4NDashConf; }
        }

        public CheckVersion L4NLatestVer
        {
            get { return mL4NLatestVer; }
        }
    }
}

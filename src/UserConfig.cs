/*
 * Stores per-user flags: whether the app was installed today, and two registry booleans recording
 * that the user was formerly a VIP and that the VIP popup has been shown. Each setter writes true
 * under AppConfig.UserRegPath, and the matching getter reads the same value name back.
 */
using DrabeZo.Tool;
using System;

namespace DrabeZo.Config
{
    /// <summary>
    /// IsNewUser is a static field, so it is computed once when the class is first used and does
    /// not change if the app runs past midnight.
    /// </summary>
    public class UserConfig
    {
        /// <summary>
        /// 是否是新用户
        /// </summary>
        public static bool IsNewUser = Tool.InstallHelper.GetInstallDateTime().Date == DateTime.Today.Date;

        #region 以前是会员的用户（过期或取消的）
        /// <summary>
        /// 设置为以前是会员的用户
        /// </summary>
        public static void SetFormerlyVip()
        {
            // The value name must match the getter's, or the flag reads back as unset.
            UserConfigureHelper.SetRegistryKey(AppConfig.UserRegPath, "IsFormerlyVip", true);
        }

        /// <summary>
        /// 是否是以前是会员的用户
        /// </summary>
        public static bool IsFormerlyVip
        {
            get
            {
                // If the helper returns null, Convert.ToBoolean yields false.
                return Convert.ToBoolean(UserConfigureHelper.GetRegistryKeyValue(AppConfig.UserRegPath, "IsFormerlyVip"));
            }
        }
        #endregion

        #region 弹出会员弹窗
        /// <summary>
        /// 设置已经弹出过会员弹窗
        /// </summary>
        public static void SetOpenedVipView()
        {
            UserConfigureHelper.SetRegistryKey(AppConfig.UserRegPath, "IsOpenedVipView", true);
        }

        /// <summary>
        /// 是否已经弹出过会员弹窗
        /// </summary>
        public static bool IsOpenedVipView
        {
            get
            {
                return Convert.ToBoolean(UserConfigureHelper.GetRegistryKeyValue(AppConfig.UserRegPath, "IsOpenedVipView"));
            }
        }
        #endregion
    }
}

namespace メールのみ.UserClass
{
    /// <summary>
    /// The zoom arithmetic of the forms' ChangeViewRatio and InitOrgSize loops, for one control.
    /// </summary>
    public static class RatioLimit
    {
        public static void ResizeIControlResizable(ICtlResizable ctl, int ratio)
        {
            ctl.pHeight = ctl.OrgHeight * ratio / 100;
            ctl.pWidth = ctl.OrgWidth * ratio / 100;
            ctl.pFontSize = ctl.OrgFontsize * ratio / 100f;
            ctl.pTop = ctl.OrgTop * ratio / 100;
            ctl.pLeft = ctl.OrgLeft * ratio / 100;
        }

        public static void InitOrgIControlResizable(ICtlResizable ctl)
        {
            ctl.OrgWidth = ctl.pWidth;
            ctl.OrgHeight = ctl.pHeight;
            ctl.OrgFontsize = ctl.pFontSize;
            ctl.OrgTop = ctl.pTop;
            ctl.OrgLeft = ctl.pLeft;
        }

        /// <summary>A stored zoom is applied only within 5..1000 %, as the other forms do.</summary>
        public static bool IsValidRatioValue(int ratio)
        {
            return ratio >= 5 && ratio <= 1000;
        }
    }
}

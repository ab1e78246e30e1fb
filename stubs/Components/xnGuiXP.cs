// Stand-in for the native screen helper component: a screen of a given size and DPI, with no windows.
namespace Components
{
    using System;
    using WelraVan;

    public class xnGuiXP : _xnGuiXP
    {
        private readonly int m_width;
        private readonly int m_height;
        private readonly int m_dpi;

        public xnGuiXP(int width, int height, int dpi)
        {
            m_width = width;
            m_height = height;
            m_dpi = dpi;
        }

        /// <summary>
        /// The screen's width and height; 0 for any other index, as Windows gives for one it does
        /// not know.
        /// </summary>
        public int xnGetSystemMetrics(xn_eSystemMetrics iMetric)
        {
            switch (iMetric)
            {
                case xn_eSystemMetrics.SM_CXSCREEN:
                    return m_width;
                case xn_eSystemMetrics.SM_CYSCREEN:
                    return m_height;
                default:
                    return 0;
            }
        }

        public double xnGetAspectRatio()
        {
            return (double) m_width / m_height;
        }

        public int xnGetFontsDPI()
        {
            return m_dpi;
        }

        public bool xnXPInterfaceActive()
        {
            return false;
        }

        public bool xnInitCommonControls()
        {
            return true;
        }

        public string xnWhoCreatedMe()
        {
            throw new NotImplementedException();
        }

        // There are no windows here, so what draws, themes, places or locks them changes nothing.
        public void xnDrawGradient(int hDC, int lLeft, int lTop, int lRight, int lBottom, int lEndColour, int lStartColour, bool bVertical = false)
        {
        }

        public void xnMakeTransparentControl(ref object fControls)
        {
        }

        public void xnPreparaTabs(ref object objForm, int lBckColor = -1, bool bResize = false)
        {
        }

        public void xnPreparaTabsDeprecated(ref object objForm, int lBckColor = -1, bool bResize = false)
        {
        }

        public void xnApplyXpTheme(ref object obj, string sClassTheme, int lPart)
        {
        }

        public void xnGetAbsolutePosition(object objControl, ref double dLeft, ref double dTop)
        {
        }

        public void xnLockWindow(int hWnd)
        {
        }

        public void xnUnlockWindow()
        {
        }
    }
}

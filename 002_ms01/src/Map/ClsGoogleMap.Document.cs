using System.Windows.Forms;

namespace VALREVIO.Map
{
    sealed partial class ClsGoogleMap
    {
        /// <summary>The page is loaded: show the map centre's latitude/longitude every half second (when asked), and tell.</summary>
        void m_webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // The timer is created only once, so a reload from refreshMap raises this again
            // without starting a second ticker.
            if (_showLatLng && m_TimerShowXY == null)
            {
                m_TimerShowXY = new Timer();
                m_TimerShowXY.Interval = 500;
                m_TimerShowXY.Tick += m_TimerShowXY_Tick;
                m_TimerShowXY.Start();
            }
            if (DocumentLoaded != null)
            {
                // Raised on every completed load, including each reload.
                DocumentLoaded();
            }
        }
    }
}

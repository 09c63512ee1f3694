/*
 * Carries an alert's title and content as two settable strings, filled by the constructor.
 */
namespace AppServer.AppCode
{
    public class AlertData
    {
        /// <summary>
        /// Stores both arguments unchecked, so null or empty values are kept.
        /// </summary>
        public AlertData(string title, string alertContent)
        {
            this.Title = title;
            this.AlertContent = alertContent;
        }

        public string Title { get; set; }

        public string AlertContent { get; set; }

    }
}

/* The on screen position of an ad. */
namespace GoogleMobileAds.Api
{
    public enum AdPosition
    {
        /// <summary>
        /// Top is explicitly 0, and Bottom follows as 1.
        /// </summary>
        Top = 0, // shows ad at the top of the screen.
        Bottom // shows ad at the bottom of the screen.
    }
}

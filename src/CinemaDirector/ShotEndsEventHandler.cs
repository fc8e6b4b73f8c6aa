/*
 * Event callback with the same sender and ShotEventArgs shape as ShotBeginsEventHandler.
 */
namespace CinemaDirector
{
    public delegate void ShotEndsEventHandler(object sender, ShotEventArgs e);
}

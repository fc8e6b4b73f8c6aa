/*
 * Event callback receiving a sender and ShotEventArgs, the same shape as ShotEndsEventHandler.
 */
namespace CinemaDirector
{
    public delegate void ShotBeginsEventHandler(object sender, ShotEventArgs e);
}

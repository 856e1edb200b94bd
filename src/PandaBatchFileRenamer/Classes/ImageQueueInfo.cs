namespace PandaBatchFileRenamer.Classes
{
    /// <summary>
    /// The file whose icon or thumbnail waits to be made by the background worker.
    /// </summary>
    public class ImageQueueInfo
    {
        public ImageQueueInfo(string fullFileName)
        {
            FullFileName = fullFileName;
        }

        public string FullFileName { get; private set; }
    }
}

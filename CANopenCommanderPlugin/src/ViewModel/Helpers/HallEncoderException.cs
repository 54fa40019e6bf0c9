using System;

namespace CANopenCommanderPlugin.ViewModel.Helpers
{
    /// <summary>
    /// A hall encoder input outside its allowed range.
    /// </summary>
    public class HallEncoderException : Exception
    {
        public HallEncoderException(string message) : base(message)
        {
        }
    }
}

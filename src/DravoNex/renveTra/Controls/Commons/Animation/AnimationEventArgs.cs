using System;

namespace DravoNex.renveTra.Controls.Commons.Animation
{
    /// <summary>One step of an animation: the original value, the previous one and the new one.</summary>
    public class AnimationEventArgs<T> : EventArgs
    {
        public T OriginalT { get; set; }
        public T LastT { get; set; }
        public T NewT { get; set; }
    }
}

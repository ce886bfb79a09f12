using System;
using System.Reflection;
using System.Windows.Forms;

namespace DravoNex.renveTra.Controls.Commons.Animation
{
    /// <summary>
    /// Animates a property of a target object: every Duration/DurationAnimationCount milliseconds
    /// a subclass computes the next value; after Duration one round ends, and after Loop rounds the
    /// original value is put back.
    /// </summary>
    public abstract class AnimationBase<T>
    {
        protected object _target;
        protected PropertyInfo _targetPropertyInfo;
        private readonly Timer timer = new Timer();
        private int timeCount;
        private int loopsDone;

        protected AnimationBase(object target, string targetProperty, T original, int duration, int loop, int durationAnimationCount)
        {
            _target = target;
            _targetPropertyInfo = target.GetType().GetProperty(targetProperty);
            Original = original;
            Last = original;
            Duration = Math.Max(1, duration);
            Loop = loop;
            DurationAnimationCount = Math.Max(1, durationAnimationCount);
            timer.Interval = Math.Max(1, Duration / DurationAnimationCount);
            timer.Tick += OnTick;
        }

        public T Original { get; protected set; }
        public T Last { get; protected set; }
        public int Duration { get; private set; }
        public int Loop { get; private set; }
        public int DurationAnimationCount { get; private set; }
        public bool IsRunning { get { return timer.Enabled; } }

        /// <summary>Raised after each step, once the target property holds the new value.</summary>
        public event EventHandler<AnimationEventArgs<T>> AnimationChanged;

        public void Start()
        {
            timeCount = 0;
            loopsDone = 0;
            timer.Start();
        }

        public void Stop()
        {
            timer.Stop();
            AnimationEventArgs<T> e = new AnimationEventArgs<T>();
            e.OriginalT = Original;
            e.LastT = Last;
            e.NewT = Original;
            OnAnimationChanged(this, e);
        }

        private void OnTick(object sender, EventArgs e)
        {
            AnimationEventArgs<T> args = GetAnimationEventArgs(timeCount);
            OnAnimationChanged(this, args);
            Last = args.NewT;
            timeCount += timer.Interval;
            if (timeCount >= Duration)
            {
                timeCount = 0;
                loopsDone++;
                if (Loop > 0 && loopsDone >= Loop)
                    Stop();
            }
        }

        protected abstract AnimationEventArgs<T> GetAnimationEventArgs(int timeCount);

        protected virtual void OnAnimationChanged(object sender, AnimationEventArgs<T> e)
        {
            if (AnimationChanged != null)
                AnimationChanged(sender, e);
        }
    }
}

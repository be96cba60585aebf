using System;
using Janus.Timer;

namespace Janus.Components
{
    /// <summary>
    /// Holds a level between a minimum and a maximum. A local change (Level, steps, ramps) goes out through
    /// onOutputLevelChange and is shown through onFeedbackLevelChange; the device's own level is shown only
    /// when no local change is newer than LevelUpdateThrottleTime, so replies to earlier steps don't pull the
    /// shown level back.
    /// </summary>
    public class LevelHandler : IDisposable
    {
        private readonly float _min;
        private readonly float _max;
        private float _level;
        private float _rampStep;
        private DateTime _lastLocalChange = DateTime.MinValue;
        private readonly AsyncTimer _rampTimer = new AsyncTimer("LEVEL_RAMP");

        public float Step { get; set; }
        /// <summary>
        /// Milliseconds between two steps of a ramp.
        /// </summary>
        public int RampRate { get; set; }
        /// <summary>
        /// Milliseconds after a local change during which the device's level is not shown.
        /// </summary>
        public int LevelUpdateThrottleTime { get; set; }
        public LevelCallback onOutputLevelChange { get; set; }
        public LevelCallback onFeedbackLevelChange { get; set; }

        public LevelHandler(float min, float max)
        {
            _min = min;
            _max = max;
            _level = min;
            _rampTimer.Callback = (AsyncTimer firedBy) => { Level = _level + _rampStep; };
        }

        /// <summary>
        /// Setting clamps the value to the range, sends it and shows it.
        /// </summary>
        public float Level
        {
            get { return _level; }
            set
            {
                _level = Math.Max(_min, Math.Min(_max, value));
                _lastLocalChange = DateTime.UtcNow;
                if (onOutputLevelChange != null) onOutputLevelChange(_level);
                if (onFeedbackLevelChange != null) onFeedbackLevelChange(_level);
            }
        }

        public void StepUp()
        {
            Level = _level + Step;
        }

        public void StepDown()
        {
            Level = _level - Step;
        }

        /// <summary>
        /// Steps at once, then again every RampRate ms until StopRamp.
        /// </summary>
        public void RampUp()
        {
            _ramp(Step);
        }

        public void RampDown()
        {
            _ramp(-Step);
        }

        private void _ramp(float step)
        {
            _rampStep = step;
            Level = _level + step;
            _rampTimer.CreateTimerWithRepeat(RampRate, RampRate);
        }

        public void StopRamp()
        {
            _rampTimer.Stop();
        }

        /// <summary>
        /// The device's level: taken and shown unless a local change is newer than the throttle time.
        /// </summary>
        public void UpdateLevelToActualValue(float level)
        {
            if ((DateTime.UtcNow - _lastLocalChange).TotalMilliseconds < LevelUpdateThrottleTime) return;

            _level = level;
            if (onFeedbackLevelChange != null) onFeedbackLevelChange(level);
        }

        public void Dispose()
        {
            _rampTimer.Dispose();
        }
    }
}

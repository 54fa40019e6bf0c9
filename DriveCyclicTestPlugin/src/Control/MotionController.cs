/*
 * Computes per-cycle setpoints for a back-and-forth move between the configured low and high
 * positions. InitMotionData, or ReverseCycle after each move, fixes the start, end, direction and
 * two ramp bounds in MotionData. The caller then polls the Reached tests against the actual
 * position and asks for increments, velocities or torques, all signed by the stored direction.
 * Ramps follow a raised-cosine curve over RampDist, based on the distance from the start or to the
 * end.
 */
using System;
using DriveCyclicTestPlugin.Model;

namespace DriveCyclicTestPlugin.Control
{
    public class MotionController
    {
        #region Fields
        MotionCfg _motionCfg;
        MotionData _motionData;		
        #endregion

        #region Constructor
        public MotionController(MotionCfg motionCfg)
        {
            _motionCfg = motionCfg;
            _motionData = new MotionData();
        }
        #endregion

        #region Public methods
        public int IdleTimeMs
        {
            get
            {
                return _motionCfg.IdleTimeMs;
            }
        }

        public void Config()
        {
            _motionCfg.Config();
        }

        /// <summary>
        /// Heads for whichever configured end is farther, with ties going to HighPos. For example,
        /// Low 0, High 10000 and actual 2000 give end 10000 and direction up; with RampDist 1000
        /// the acceleration bound is 3000 and the deceleration bound 9000.
        /// </summary>
        public void InitMotionData(int actualPosition)
        {
            int absPosToLowPos = Math.Abs(actualPosition - _motionCfg.LowPos);
            int absPosToHighPos = Math.Abs(_motionCfg.HighPos - actualPosition);

            _motionData.StartPos = actualPosition;
            _motionData.EndPos = (absPosToLowPos > absPosToHighPos) ? _motionCfg.LowPos : _motionCfg.HighPos;
            _motionData.MotionDir = actualPosition < _motionData.EndPos;

            if (_motionData.MotionDir == true)
            {
                _motionData.AccRampBound = _motionData.StartPos + _motionCfg.RampDist;
                _motionData.DecRampBound = _motionData.EndPos - _motionCfg.RampDist;
            }
            else
            {
                _motionData.AccRampBound = _motionData.StartPos - _motionCfg.RampDist;
                _motionData.DecRampBound = _motionData.EndPos + _motionCfg.RampDist;
            }
        }

        /// <summary>
        /// Flips the end between LowPos and HighPos and recomputes the bounds from the actual
        /// position; any end other than LowPos leads to LowPos.
        /// </summary>
        public void ReverseCycle(int actualPosition)
        {
            _motionData.StartPos = actualPosition;
            _motionData.EndPos = (_motionData.EndPos == _motionCfg.LowPos) ? _motionCfg.HighPos : _motionCfg.LowPos;
            _motionData.MotionDir = actualPosition < _motionData.EndPos;

            if (_motionData.MotionDir == true)
            {
                _motionData.AccRampBound = _motionData.StartPos + _motionCfg.RampDist;
                _motionData.DecRampBound = _motionData.EndPos - _motionCfg.RampDist;
            }
            else
            {
                _motionData.AccRampBound = _motionData.StartPos - _motionCfg.RampDist;
                _motionData.DecRampBound = _motionData.EndPos + _motionCfg.RampDist;
            }
        }

        /// <summary>
        /// The Reached tests compare in the direction of travel, so a position past a bound also
        /// counts as reached.
        /// </summary>
        public bool AccRampBoundReached(int actualPosition)
        {
            bool reached = false;

            if (_motionData.MotionDir)
            {
                if (actualPosition >= _motionData.AccRampBound)
                {
                    reached = true;
                }
            }
            else
            {
                if (actualPosition <= _motionData.AccRampBound)
                {
                    reached = true;
                }
            }

            return reached;
        }

        public bool DecRampBoundReached(int actualPosition)
        {
            bool reached = false;

            if (_motionData.MotionDir)
            {
                if (actualPosition >= _motionData.DecRampBound)
                {
                    reached = true;
                }
            }
            else
            {
                if (actualPosition <= _motionData.DecRampBound)
                {
                    reached = true;
                }
            }

            return reached;
        }

        public bool EndPosReached(int actualPosition)
        {
            bool reached = false;

            if (_motionData.MotionDir)
            {
                if (actualPosition >= _motionData.EndPos)
                {
                    reached = true;
                }
            }
            else
            {
                if (actualPosition <= _motionData.EndPos)
                {
                    reached = true;
                }
            }

            return reached;
        }

        public int GetMaxIncr()
        {
            return _motionData.MotionDir ? _motionCfg.MaxIncrPerCycle : -_motionCfg.MaxIncrPerCycle;
        }

        /// <summary>
        /// Scales between the minimum and maximum increment and then clamps. For example, Min 10,
        /// Max 100, RampDist 1000 and 250 counts travelled give a scale of 0.146 with RampPow 1.
        /// That yields 10 + (int)(90 × 0.146) = 23, negated when moving down.
        /// </summary>
        public int GetRampIncr(int actualPosition, bool acc)
        {
            double scale = GetRampScale(actualPosition, acc);

            int rampIncr = (int)((_motionCfg.MaxIncrPerCycle - _motionCfg.MinIncrPerCycle) * scale) + _motionCfg.MinIncrPerCycle;

            if (rampIncr < _motionCfg.MinIncrPerCycle)
            {
                rampIncr = _motionCfg.MinIncrPerCycle;
            }

            if (rampIncr > _motionCfg.MaxIncrPerCycle)
            {
                rampIncr = _motionCfg.MaxIncrPerCycle;
            }

            return _motionData.MotionDir ? rampIncr : -rampIncr;
        }

        public int GetMaxVel()
        {
            return _motionData.MotionDir ? _motionCfg.Velocity : -_motionCfg.Velocity;
        }

        /// <summary>
        /// Uses the same scale, with a floor of 1 and a ceiling of Velocity. For example, Velocity
        /// 2000 at scale 0.146 gives 292. The ramp never commands less than 1 unless Velocity
        /// itself is below 1.
        /// </summary>
        public int GetRampVel(int actualPosition, bool acc)
        {
            double scale = GetRampScale(actualPosition, acc);
            int rampVel = (int)(_motionCfg.Velocity * scale);

            if (rampVel < 1)
            {
                rampVel = 1;
            }

            if (rampVel > _motionCfg.Velocity)
            {
                rampVel = _motionCfg.Velocity;
            }

            return _motionData.MotionDir ? rampVel : -rampVel;
        }

        public Int16 GetMaxTorque()
        {
            return _motionData.MotionDir ? _motionCfg.MaxTargetTorque : (Int16)(-_motionCfg.MaxTargetTorque);
        }

        /// <summary>
        /// Works on the magnitude. The torque is flipped for downward motion, stepped, clamped to
        /// 0..MaxTargetTorque and re-signed. For example, decelerating downward with target -120
        /// and step 50 gives 70 and returns -70.
        /// </summary>
        public Int16 GetRampTorque(Int16 targetTorque, bool acc)
        {
            Int16 rampTorque = _motionData.MotionDir ? targetTorque : (Int16)(-targetTorque);

            if (acc)
            {
                rampTorque += _motionCfg.TorqueStepSize;
            }
            else
            {
                rampTorque -= _motionCfg.TorqueStepSize;
            }

            if (rampTorque < 0)
            {
                rampTorque = 0;
            }

            if (rampTorque > _motionCfg.MaxTargetTorque)
            {
                rampTorque = _motionCfg.MaxTargetTorque;
            }
            
            return _motionData.MotionDir ? rampTorque : (Int16)(-rampTorque);
        }

        public bool IsConstTargetTorque()
        {
            return _motionCfg.EnaConstTargetTorque;
        }

        public Int16 GetConstTargetTorque()
        {
            return _motionCfg.ConstTargetTorque;
        }
        #endregion

        #region Private methods
        /// <summary>
        /// The raised cosine 0.5·(1 − cos(π·d/RampDist)) runs from 0 at d = 0 to 1 at d = RampDist,
        /// and RampPow then shapes it; d = RampDist/2 gives 0.5. Distances at or beyond RampDist
        /// give 1, and so does any distance when RampDist is 0, so that division never runs.
        /// </summary>
        double GetRampScale(int actualPosition, bool acc)
        {
            int posDiff;

            if (acc)
            {
                posDiff = Math.Abs(actualPosition - _motionData.StartPos);
            }
            else
            {
                posDiff = Math.Abs(_motionData.EndPos - actualPosition);
            }

            double scale;

            // scale between ramp start and ramp end
            if (posDiff < _motionCfg.RampDist)
            {
                scale = 0.5 * (1 - Math.Cos(Math.PI * posDiff / _motionCfg.RampDist));
                scale = Math.Pow(scale, _motionCfg.RampPow);
            }
            else
            {
                scale = 1.0;
            }

            return scale;
        }
        #endregion
    }
}

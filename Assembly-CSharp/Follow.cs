/*
 * Moves a float toward a target with a hand-written controller. Each GetNext adds a correction to
 * Velocity, then moves Current by Velocity times scaled delta. In PD mode the correction is p
 * times the error plus d times the error's change since the last call. Otherwise it is p times the
 * error minus d times the velocity. GetNextIdle only coasts on the velocity it already has.
 */
using UnityEngine;

[System.Serializable]
public class Follow
{
    [SerializeField]
    float p = 10, d = 0.5f;

    [SerializeField]
    float _current;

    [SerializeField]
    float _velocity;

    [SerializeField]
    float lastError;

    [SerializeField]
    bool isPD;

    [SerializeField]
    bool isTimeIndependent;

    public Follow()
    {
    }

    public Follow(float p, float d, float init = 0, bool isPD = false)
    {
        this.p = p;
        this.d = d;
        this.isPD = isPD;
        this._current = init;
    }

	public bool IsTimeIndependent {
		get { return isTimeIndependent; }
		set { isTimeIndependent = value; }
	}

	public float Current {
		get { return _current; }
		set { _current = value; }
	}

	public float Velocity {
		get { return _velocity; }
		set { _velocity = value; }
	}

    public float GetNext(float target) 
    {
        float error = target - _current;
        float delta = Time.deltaTime;

        if(isPD) 
        {
            _velocity += p * error + d * (error - lastError);
            lastError = error;    
        }
        else
        {
             var acc = p * error + d * -_velocity;
            _velocity += acc;            
        }

        
    
        _current += _velocity * delta;

        // With isTimeIndependent set, Current is clamped to 0..1, and any velocity pushing past
        // the bound it hit is cleared.
        if (isTimeIndependent) {
            if (_current > 1) {
                _current = 1;
                if (_velocity > 0)
                    _velocity = 0;
            }
            else if (_current < 0) {
                _current = 0;
                if (_velocity < 0)
                    _velocity = 0;
            }
        }
		return _current;
    }

    public float GetNextIdle()
    {
        _current += _velocity * Time.deltaTime;        
        return _current;
    }
}

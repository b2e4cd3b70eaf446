/*
 * Follower for an angle in degrees, updated like the float follower but without clamping.
 */
using UnityEngine;

[System.Serializable]
public class FollowAngle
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

    public FollowAngle()
    {
    }

    public FollowAngle(float p, float d, float init = 0, bool isPD = false)
    {
        this.p = p;
        this.d = d;
        this.isPD = isPD;
        this._current = init;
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
        // DeltaAngle gives the shortest signed difference, in the range -180..180. Going from 350
        // toward 10, the error is 20, not -340. Current itself is never wrapped and can grow past
        // 360.
        float error = Mathf.DeltaAngle(_current, target); 

        if(isPD) 
        {
            _velocity += p * error + d * (error - lastError);
            lastError = error;    
        }
        else
        {
            _velocity += p * error + d * -_velocity;            
        }
        
        _current += _velocity * Time.deltaTime;

		return _current;
    }

    public float GetNextIdle()
    {
        // Coasts with no correction. lastError is left as it is for the next PD call.
        _current += _velocity * Time.deltaTime;        
        return _current;
    }
}

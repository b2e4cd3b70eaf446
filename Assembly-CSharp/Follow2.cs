/*
 * Vector2 form of the follower. GetNext adds p times the error plus a d term to Velocity: in PD
 * mode the d term is d times the change in error, otherwise d times minus the velocity. It then
 * moves Current by Velocity times scaled delta, with no clamping.
 */
using UnityEngine;

[System.Serializable]
public class Follow2
{
    [SerializeField]
    float p = 10, d = 0.5f;

    [SerializeField]
    bool isPD;

    [SerializeField]
    Vector2 _current;

    [SerializeField]
    Vector2 _velocity;

    [SerializeField]
    Vector2 lastError;

    public Follow2()
    {
    }

    public Follow2(float p, float d, Vector2 init = new Vector2(), bool isPD = false)
    {
        this.p = p;
        this.d = d;
        this.isPD = isPD;
        _current = init;
    }

	public Vector2 Current {
		get { return _current; }
		set { _current = value; }
	}

	public Vector2 Velocity {
		get { return _velocity; }
		set { _velocity = value; }
	}

    public Vector2 GetNext(Vector2 target) 
    {
        var error = target - _current;

        if(isPD) 
        {
            _velocity += p * error + d * (error - lastError);
            lastError = error;    
        }
        else
        {
            // Example: with p 10, d 0.5, error (1,0) and zero velocity, one call adds (10,0),
            // whatever the frame time.
            _velocity += p * error + d * -_velocity;            
        }

        _current += _velocity * Time.deltaTime;
        
		return _current;
    }

    public Vector2 GetNextIdle()
    {
        _current += _velocity * Time.deltaTime;        
        return _current;
    }
}

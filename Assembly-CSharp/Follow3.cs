/*
 * Vector3 form of the follower, updated in the same way as the Vector2 one. The correction goes
 * into Velocity on each call, then Current moves by Velocity times scaled delta, with no clamping.
 */
using UnityEngine;

[System.Serializable]
public class Follow3
{
    [SerializeField]
    float p = 10, d = 0.5f;

    [SerializeField]
    bool isPD;

    [SerializeField]
    Vector3 _current;

    [SerializeField]
    Vector3 _velocity;

    [SerializeField]
    Vector3 lastError;

    public Follow3()
    {
    }

    public Follow3(float p, float d, Vector3 init = new Vector3(), bool isPD = false)
    {
        this.p = p;
        this.d = d;
        this.isPD = isPD;
        _current = init;
    }

	public Vector3 Current {
		get { return _current; }
		set { _current = value; }
	}

	public Vector3 Velocity {
		get { return _velocity; }
		set { _velocity = value; }
	}

    public Vector3 GetNext(Vector3 target) 
    {
        var error = target - _current;

        if(isPD) 
        {
            _velocity += p * error + d * (error - lastError);
            // lastError starts at zero, so the first PD call treats the whole error as its change,
            // and the d term adds d times the error.
            lastError = error;    
        }
        else
        {
            _velocity += p * error + d * -_velocity;            
        }

        _current += _velocity * Time.deltaTime;
        
		return _current;
    }

    public Vector3 GetNextIdle()
    {
        _current += _velocity * Time.deltaTime;        
        return _current;
    }
}

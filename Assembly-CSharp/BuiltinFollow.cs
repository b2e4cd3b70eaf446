/*
 * Smooths one float toward a target each frame with Unity's SmoothDamp, or SmoothDampAngle when it
 * holds an angle, so a change across 360 degrees takes the short way round. Current and Velocity
 * carry state from one call to the next, so each instance should get one GetNext call per frame.
 * ResetToNeutral sets both to zero.
 */
using UnityEngine;

[System.Serializable]
public class BuiltinFollow
{
    [SerializeField]
    float _current;

    [SerializeField]
    float _velocity;

    [SerializeField]
    bool _isAngle;

    [SerializeField]
    bool useUnscaledTime;

    [SerializeField]
    float responseTime = 0.1f;

    public BuiltinFollow()
    {
    }

    public BuiltinFollow(float responseTime, bool isAngle = false)
    {
        _isAngle = isAngle;
        this.responseTime = responseTime;
    }

	public float Current {
		get { return _current; }
		set { _current = value; }
	}

	public float Velocity {
		get { return _velocity; }
		set { _velocity = value; }
	}

	public bool IsAngle {
		get { return _isAngle; }
		set { _isAngle = value; }
	}

	public float ResponseTime {
		get { return responseTime; }
		set { responseTime = value; }
	}

    public bool UseUnscaledTime {
        get { return useUnscaledTime; }
        set { useUnscaledTime = value; }
    }

    public void ResetToNeutral()
    {
        this.Current = 0;
        this.Velocity = 0;
    }

    public float GetNext(float target) 
    {
        // On a paused frame the delta is zero, for example with timeScale 0 and scaled time. The
        // value is then returned unchanged and the velocity is left as it was.
        if((UseUnscaledTime ? Time.unscaledDeltaTime : Time.deltaTime) == 0)
            return _current;

		if(_isAngle)
		    _current = Mathf.SmoothDampAngle(_current, target, ref _velocity, responseTime, Mathf.Infinity, UseUnscaledTime ? Time.unscaledDeltaTime : Time.deltaTime);
		else
		    _current = Mathf.SmoothDamp(_current, target, ref _velocity, responseTime, Mathf.Infinity, UseUnscaledTime ? Time.unscaledDeltaTime : Time.deltaTime);        

		return _current;
    }
}

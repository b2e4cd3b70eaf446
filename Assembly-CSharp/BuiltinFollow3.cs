/*
 * Vector3 form of the float smoother, keeping Current and Velocity between GetNext calls.
 */
using UnityEngine;

[System.Serializable]
public class BuiltinFollow3
{
    [SerializeField]
    float responseTime = 0.1f;

    [SerializeField]
    Vector3 _current = Vector3.zero;

    [SerializeField]
    Vector3 _velocity = Vector3.zero;

    public BuiltinFollow3()
    {
    }

    public BuiltinFollow3(float responseTime)
    {
        this.responseTime = responseTime;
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
        if(Time.deltaTime == 0)
            return _current;

        {
            // This overload, with no maxSpeed or deltaTime given, reads Time.deltaTime itself. The
            // zero check above keeps paused frames from stepping.
            _current = Vector3.SmoothDamp(_current, target, ref _velocity, responseTime);
        }

		return _current;
    }
}

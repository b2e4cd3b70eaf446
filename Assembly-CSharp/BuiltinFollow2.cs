/*
 * Vector2 form of the float smoother. GetNext moves Current toward the target with
 * Vector2.SmoothDamp, keeps Velocity between calls and uses scaled time.
 */
using UnityEngine;

[System.Serializable]
public class BuiltinFollow2
{
    [SerializeField]
    float responseTime = 0.1f;

    [SerializeField]
    Vector2 _current = Vector2.zero;

    [SerializeField]
    Vector2 _velocity = Vector2.zero;

    public BuiltinFollow2()
    {
    }

    public BuiltinFollow2(float responseTime)
    {
        this.responseTime = responseTime;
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
        // The step is skipped while scaled time is paused, so the velocity is not disturbed.
        if(Time.deltaTime == 0)
            return _current;

        {
            _current = Vector2.SmoothDamp(_current, target, ref _velocity, responseTime, Mathf.Infinity, Time.deltaTime);
        }

		return _current;
    }
}

// Stand-in for the Unity engine (not Unity's code): scripts, coroutines and Invoke.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// A script. The host sends it Awake, OnEnable, OnDisable, Start, Update, OnMouseDown,
	/// OnApplicationPause and OnApplicationQuit, private ones included, as Unity does.
	/// </summary>
	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			var coroutine = new Coroutine(this, routine);
			Host.coroutines.Add(coroutine);
			// As in Unity, the routine runs at once up to its first yield.
			coroutine.Step();
			return coroutine;
		}

		public void StopAllCoroutines() => Host.coroutines.RemoveAll(c => c.owner == this);

		public void Invoke(string methodName, float time)
		{
			Host.invokes.Add((this, methodName, Time.time + time));
		}

		public void CancelInvoke() => Host.invokes.RemoveAll(i => i.owner == this);
	}

	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}

	/// <summary>A yield that holds its coroutine while keepWaiting is true.</summary>
	public abstract class CustomYieldInstruction
	{
		public abstract bool keepWaiting { get; }
	}

	/// <summary>A running coroutine: nested enumerators run to their end before the outer one goes on.</summary>
	public sealed class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour owner;
		readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		object waitingFor;
		float resumeAt;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			stack.Push(routine);
		}

		internal bool Ready => waitingFor switch
		{
			WaitForSeconds _ => Time.time >= resumeAt,
			CustomYieldInstruction wait => !wait.keepWaiting,
			_ => true,
		};

		internal void Step()
		{
			while (stack.Count > 0)
			{
				if (!stack.Peek().MoveNext())
				{
					stack.Pop();
					continue;
				}
				waitingFor = stack.Peek().Current;
				if (waitingFor is IEnumerator nested)
				{
					stack.Push(nested);
					continue;
				}
				if (waitingFor is WaitForSeconds wait)
					resumeAt = Time.time + wait.seconds;
				return;
			}
			Host.coroutines.Remove(this);
		}
	}
}

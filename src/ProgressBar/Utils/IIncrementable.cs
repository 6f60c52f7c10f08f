using UnityEngine;

namespace ProgressBar.Utils{
	/// <summary>
	/// Anything whose value can be raised or lowered by an amount.
	/// </summary>
	public interface IIncrementable {
		//inc can be negative 
		void IncrementValue(float inc);
	}
}

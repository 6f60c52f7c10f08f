/*
 * Declares a contract for lowering an object's float value by a given amount.
 */
using UnityEngine;

namespace ProgressBar.Utils{
	public interface IDecrementable {
		void DecrementValue(float dec); 
	}
}

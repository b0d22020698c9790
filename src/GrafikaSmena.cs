/*
 * Button handlers that set the Unity quality level from 6 down to 1, one level per method. Each
 * index is a position in the project's quality list, so that list must reach level 6.
 */
using UnityEngine;

public class GrafikaSmena : MonoBehaviour {

	public void GrafikFantastic() { 	/// Фантастическое
		QualitySettings.SetQualityLevel(6);
	}
	public void GrafikBeautiful() {     /// Красиво
		QualitySettings.SetQualityLevel(5);
	}
	public void GrafikGood(){			/// Хорошо
		QualitySettings.SetQualityLevel(4);
	}
	public void GrafikSimple(){			/// Простая
		QualitySettings.SetQualityLevel(3);
	}
	public void GrafikFast(){			/// Быстрая
		QualitySettings.SetQualityLevel(2);
	}
	public void GrafikFastest(){		/// Фастист
		QualitySettings.SetQualityLevel(1);
	}

}

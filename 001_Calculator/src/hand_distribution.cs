/*
 * Holds a range value and a 52-by-52 float matrix, zeroed on creation.
 */
namespace Calculator {
	class hand_distribution {

		public float hand_range;
		public float[,] draw_matrix = new float[52, 52];
	}
}

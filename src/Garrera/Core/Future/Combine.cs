/*
 * Merges several futures into one. When resolves with each result stored at its source's index
 * once every future has reported done, and WhenAsVoidResult resolves with null after the same
 * count. Both forward only the first error, using a flag that all the error handlers share.
 */
namespace Garrera.Core.Future {
	public static class Combine {

		public static Future<object[]> When(params IFuture[] futures) {
			Promise<object[]> promise = new Promise<object[]>();
			object[] results = new object[futures.Length];
			int doneCalled = 0;
			bool hasError = false;

			for(int i = 0; i < futures.Length; i++) {

				// Copies the loop index because the lambdas capture variables, and a C# for loop
				// has one shared i, which would equal futures.Length by the time the handlers run.
				int futureIndex = i;
				futures[i].Done += (result) =>
				{
					results[futureIndex] = result;
					doneCalled++;

					if (doneCalled == futures.Length)
					{
						promise.Resolve(results);
					}
				};

				futures[i].Error += (error, message, data) => {
					if (!hasError) {
						hasError = true;
						promise.Reject(error, message, data);
					}
				};
			}

			return promise.Future;
		}

		public static Future<VoidResult> WhenAsVoidResult(params IFuture[] futures)
		{
			Promise<VoidResult> promise = new Promise<VoidResult>();
			int doneCalled = 0;
			bool hasError = false;

			for(int i = 0; i < futures.Length; i++) {

				futures[i].Done += (result) =>
				{
					doneCalled++;

					if (doneCalled == futures.Length)
					{
						promise.Resolve(null);
					}
				};

				futures[i].Error += (code, message, data) => {
					if (!hasError) {
						hasError = true;
						promise.Reject(code, message, data);
					}
				};
			}

			return promise.Future;
		}
	}
}

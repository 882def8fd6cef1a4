using System;

namespace RepClient
{
	/// <summary>
	/// Le réplicateur a refusé une instruction
	/// </summary>
	public class RepException : Exception
	{
		public RepException(RepMessage Answer) : base(Answer.Message)
		{
			this.Answer = Answer;
		}

		public RepMessage Answer { get; private set; }
	}
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The library keeps one Sx per process, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>Closes the modal dialogs that code under test opens, and keeps their texts.</summary>
	public sealed class ModalCloser : IDisposable
	{
		public readonly List<string> Texts = new List<string>();
		private readonly Timer _timer = new Timer { Interval = 50 };
		private readonly DialogResult _answer;

		public ModalCloser(DialogResult answer = DialogResult.OK)
		{
			_answer = answer;
			_timer.Tick += (s, e) =>
			{
				foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
				{
					// Mono's message box paints its text, which it keeps in a field of its own.
					var message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form);
					Texts.Add(form.Text + ": " + (message ?? string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text))));
					var button = form.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == _answer);
					if (button != null) button.PerformClick();
					else
					{
						form.DialogResult = _answer;
						form.Close();
					}
				}
			};
			_timer.Start();
		}

		public void Dispose() => _timer.Dispose();
	}
}

namespace Tests.Solex
{
	/// <summary>The library keeps one Sx per process: each test shuts down what it attached.</summary>
	public abstract class SolexTest : IDisposable
	{
		public virtual void Dispose() => SOLROTIA.Common.Solex.Sx.Self?.Shutdown();
	}
}

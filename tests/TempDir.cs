using System;
using System.IO;
using Xunit;

// The programs use the working folder (the Start menu lands there under Mono) and PROGRAMDATA, so the
// tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A fresh folder that is also the working folder while a test runs.
/// </summary>
public class TempDir : IDisposable
{
	public readonly string Path;
	readonly string _cwd;

	public TempDir()
	{
		Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "qlpay-test-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(Path);
		_cwd = Environment.CurrentDirectory;
		Environment.CurrentDirectory = Path;
	}

	public string Make(params string[] parts)
	{
		string dir = System.IO.Path.Combine(Path, System.IO.Path.Combine(parts));
		Directory.CreateDirectory(dir);
		return dir;
	}

	public void Dispose()
	{
		Environment.CurrentDirectory = _cwd;
		Directory.Delete(Path, true);
	}
}

/*
 * Tests the bCryptHash program by running its entry point in-process and capturing console output:
 * one password prints a hash, a hash plus a password prints true or false, and other inputs print
 * usage.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

public class ProgramTests
{
    static string Run(params string[] args)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Assembly.Load("bCryptHash").EntryPoint.Invoke(null, new object[] { args });
        return output.ToString().Trim();
    }

    [Fact]
    public void HashesAndChecks()
    {
        var hash = Run("hunter2");
        Assert.StartsWith("$2", hash);
        // Hashing the same password twice must give different strings, since each bcrypt hash
        // carries its own salt.
        Assert.NotEqual(hash, Run("hunter2"));
        Assert.Equal("true", Run(hash, "hunter2"));
        Assert.Equal("false", Run(hash, "hunter3"));
    }

    [Theory]
    [InlineData]
    [InlineData("/?")]
    [InlineData("a", "b", "c")]
    public void PrintsUsage(params string[] args) =>
        Assert.StartsWith("Usage is:", Run(args));
}

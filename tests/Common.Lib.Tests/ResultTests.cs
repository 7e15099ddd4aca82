/*
 * Checks the result messages: plain action results, process results copied from an outcome,
 * carrier user info, and that every message type in the generated descriptor set can be created
 * empty and printed.
 */
using Common.Lib.Infrastructure;
using Common.Lib.Services.Protobuf;
using Google.Protobuf;
using static Common.Lib.Tests.Caller;

namespace Common.Lib.Tests;

public class ResultTests
{
    [Fact]
    public void ActionResult_AddsErrors_AndCarriesItsOutcome()
    {
        var sent = new ActionResult { IsSuccess = true, Message = "done" };
        // AddErrors appends to the result's error list.
        sent.AddErrors(["late"]);

        var read = ActionResult.Parser.ParseFrom(sent.ToByteArray());

        // Errors are checked on the sent result, success and message on the parsed copy.
        Assert.Equal(["late"], sent.Errors);
        Assert.Equal((true, "done"), (read.IsSuccess, read.Message));
    }

    [Fact]
    public void ProcessResult_CopiesTheResult_AndAddsErrors()
    {
        var source = new ProcessOutcome(true, "ran", new List<string>(),
            IProcessActionResult.OutputTypes.Entity, true, "[{}]", typeof(Order).FullName);
        // The constructor copies the outcome's fields, including output type, collection flag,
        // serialized text and class name.
        var sent = new ProcessActionResult(source);
        sent.AddErrors(["partial"]);

        var read = ProcessActionResult.Parser.ParseFrom(sent.ToByteArray());

        Assert.Equal(["partial"], sent.Errors);
        Assert.Equal((true, "ran", IProcessActionResult.OutputTypes.Entity, true, "[{}]", typeof(Order).FullName),
            (read.IsSuccess, read.Message, read.OutputType, read.IsCollection, read.Serialized, read.OutputClassName));
    }

    [Fact]
    public void ProcessResult_Copy_AddsErrorsToItsOwnList()
    {
        var fromArray = new ProcessActionResult(new ProcessOutcome(false, "", ["a"],
            IProcessActionResult.OutputTypes.None, false, "", ""));
        var sourceList = new List<string> { "a" };
        // One outcome hands in a collection expression, the other a list; either way AddErrors
        // extends the result's own copy and the source list stays as it was.
        var fromList = new ProcessActionResult(new ProcessOutcome(false, "", sourceList,
            IProcessActionResult.OutputTypes.None, false, "", ""));

        fromArray.AddErrors(["b"]);
        fromList.AddErrors(["b"]);

        Assert.Equal(["a", "b"], fromArray.Errors);
        Assert.Equal(["a", "b"], fromList.Errors);
        Assert.Equal(["a"], sourceList);
    }

    [Fact]
    public void CarrierInfo_CarriesUserTokenAndTime()
    {
        var sent = new ParamsCarrierInfo(new UserInfo(User, "token", Time));

        var read = ParamsCarrierInfo.Parser.ParseFrom(sent.ToByteArray());

        Assert.Equal((User, "token", Time), (read.UserId, read.UserToken, read.ActionTime));
    }

    [Fact]
    public void EveryMessage_MeetsItsDescriptor()
    {
        foreach (var descriptor in CoreServicesReflection.Descriptor.MessageTypes)
        {
            // Each generated message type is created through its parameterless constructor; its
            // descriptor must be the listed one and its text form a JSON object.
            var message = (IMessage)Activator.CreateInstance(descriptor.ClrType);
            Assert.Same(descriptor, message.Descriptor);
            Assert.StartsWith("{", message.ToString());
        }
    }
}

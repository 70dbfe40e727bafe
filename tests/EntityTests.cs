/*
 * Checks eCTD 4 entity classes with xUnit: cloning node content is shallow, every backbone path is
 * the submission unit file, a group submission region survives a DataContractSerializer round
 * trip, and collections start empty. Each fact builds fresh objects, so none relies on another's
 * state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using VELTATIA.TRS.Viewer.Ectd4.Region.Entity;
using VELTATIA.TRS.Viewer.Entity;
using Xunit;

public class EntityTests
{
    [Fact]
    public void CloneIsShallow()
    {
        var node = new Ectd4NodeContent { Title = "Cover", Children = new List<Ectd4NodeContent>() };
        IContent content = node;

        // This cast fails with InvalidCastException unless Ectd4NodeContent implements ICloneable.
        var clone = (Ectd4NodeContent)((ICloneable)content).Clone();
        clone.Title = "Changed";
        clone.Children.Add(new Ectd4NodeContent());

        Assert.Equal("Cover", node.Title);
        // The Title check holds for any copy; only this shared Children list proves the clone is
        // shallow.
        Assert.Same(node.Children, clone.Children);
    }

    [Fact]
    public void SubmissionReadsEveryBackboneFromTheSubmissionUnit()
    {
        // Typing the loop variable as Submission reads each path through the abstract base
        // properties, for both constructors.
        foreach (Submission submission in new[] { new Ectd4Submission(), new Ectd4Submission("EU") })
        {
            Assert.Equal("submissionunit.xml", submission.IchBackboneFilePath);
            Assert.Equal("submissionunit.xml", submission.RegionalBackboneFilePath);
            Assert.Equal("submissionunit.xml", submission.VdRegionalBackboneFilePath);
        }
    }

    [Fact]
    public void GroupSubmissionRegionRoundTrips()
    {
        var region = new Ectd4GroupSumissionRegion
        {
            ApplicationNumber = "EMEA/H/C/001",
            ApplicationType = "MAA",
            Applications = new List<Application>
            {
                new Application { ApplicationNumber = "001", SequenceNumber = "0003", ApplicationType = "MAA", SubmissionType = "initial" },
                new Application { ApplicationNumber = "002", SequenceNumber = "0001", IsNonSubmission = true },
            },
        };
        var serializer = new DataContractSerializer(typeof(Ectd4GroupSumissionRegion));
        var stream = new MemoryStream();
        serializer.WriteObject(stream, region);
        // WriteObject leaves the stream at its end, so without rewinding ReadObject would find no
        // data.
        stream.Position = 0;

        var back = (Ectd4GroupSumissionRegion)serializer.ReadObject(stream);

        Assert.Equal(("EMEA/H/C/001", "MAA"), (back.ApplicationNumber, back.ApplicationType));
        Assert.Equal(2, back.Applications.Count);
        // IsNonSubmission was never set on this application, so it must read back as the default
        // false.
        Assert.Equal(("001", "0003", "MAA", "initial", false), (back.Applications[0].ApplicationNumber, back.Applications[0].SequenceNumber, back.Applications[0].ApplicationType, back.Applications[0].SubmissionType, back.Applications[0].IsNonSubmission));
        Assert.Equal(("002", true), (back.Applications[1].ApplicationNumber, back.Applications[1].IsNonSubmission));
    }

    [Fact]
    public void CollectionsStartEmpty()
    {
        var leaf = new Ectd4Leaf(new Ectd4Submission(), false, false);
        // Assert.Empty fails on null, so each collection must already exist after construction.
        Assert.Empty(new Ectd4Application().KeyReferences);
        Assert.Empty(new ApplicationReference().Descriptions);
        Assert.Empty(new Ectd4NodeContent().ReferenceObjects);
        Assert.Empty(leaf.CharacterCode);
        Assert.Empty(leaf.UpdateTextAttributes);
    }
}

/*
 * Checks how Ectd4Leaf builds its full path and reads its reference dossier, sequence and module
 * from the submission folder, its sequence and its href.
 */
using VELTATIA.TRS.Viewer.Ectd4.Region.Entity;
using VELTATIA.TRS.Viewer.Entity;
using Xunit;

public class LeafTests
{
    private static Ectd4Leaf MakeLeaf(string submissionPath, string submissionSequence, string leafSequence, string href)
    {
        var submission = new Ectd4Submission("EU") { SubmissionPath = submissionPath, SequenceNumber = submissionSequence };
        return new Ectd4Leaf(submission, true, false) { SequenceNumber = leafSequence, XlinkHref = href };
    }

    [Fact]
    public void FullPathResolvesTheLeafsSequenceFolder()
    {
        // Expected paths use backslashes; the leaf's sequence replaces the folder's last segment,
        // as 0003 does next.
        Assert.Equal(@"\data\EU-123\0004\m1\eu\cover.pdf", MakeLeaf("/data/EU-123/0004", "0004", "0004", "m1/eu/cover.pdf").FullPath);
        Assert.Equal(@"\data\EU-123\0003\m1\eu\cover.pdf", MakeLeaf("/data/EU-123/0004", "0004", "0003", "m1/eu/cover.pdf").FullPath);
        // Resolving m2/./23/../27 drops "." and lets ".." remove 23, giving m2/27.
        Assert.Equal(@"\data\EU-123\0004\m2\27\summary.pdf", MakeLeaf("/data/EU-123/0004", "0004", "0004", "m2/./23/../27/summary.pdf").FullPath);
        Assert.Equal(@"C:\dossiers\EU-123\0002\m3\quality.pdf", MakeLeaf(@"C:\dossiers\EU-123\0004", "0004", "0002", "m3/quality.pdf").FullPath);

        var grouped = MakeLeaf("/data/EU-123/0004", "0004", "0003", "m1/eu/cover.pdf");
        grouped.Submission.GroupedSubmissionType = GroupedSubmissionType.RegionalGroupSubmission;
        // In a regional group submission the leaf's sequence is ignored, so the path keeps 0004.
        Assert.Equal(@"\data\EU-123\0004\m1\eu\cover.pdf", grouped.FullPath);
    }

    [Fact]
    public void ReferencesAreReadFromThePath()
    {
        var leaf = MakeLeaf("/data/EU-123/0004", "0004", "0003", "m1/eu/cover.pdf");
        Assert.Equal(("EU-123", "0003", "m1"), (leaf.ReferenceDossier, leaf.ReferenceSequence, leaf.ReferenceModule));

        // Module matching ignores case, and the module is returned as written.
        Assert.Equal("M5", MakeLeaf("/data/EU-123/0004", "0004", "0004", "M5/study.pdf").ReferenceModule);

        var explicitDossier = MakeLeaf("/data/EU-123/0004", "0004", "0003", "m1/eu/cover.pdf");
        explicitDossier.ReferenceDossier = "US-9";
        // Setting the dossier replaces only that value; the sequence still comes from the path.
        Assert.Equal(("US-9", "0003"), (explicitDossier.ReferenceDossier, explicitDossier.ReferenceSequence));
    }

    [Fact]
    public void AFailedParseIsNotKept()
    {
        var leaf = MakeLeaf("/tmp/loose", "0001", "0001", "file.pdf");
        // With no digit folder before a module folder the parse fails and the module reads empty.
        Assert.Equal((null, null, ""), (leaf.ReferenceDossier, leaf.ReferenceSequence, leaf.ReferenceModule));

        leaf.Submission.SubmissionPath = "/data/EU-5/0001";
        leaf.XlinkHref = "m4/tox.pdf";
        // Changed inputs are read anew, so the failed parse was not kept.
        Assert.Equal(("EU-5", "m4"), (leaf.ReferenceDossier, leaf.ReferenceModule));
    }
}

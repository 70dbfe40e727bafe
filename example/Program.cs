using System;
using VELTATIA.TRS.Viewer.Ectd4.Region.Entity;

// Usage: <submission folder> <submission sequence> <leaf sequence> <leaf href>
var submission = new Ectd4Submission { SubmissionPath = args[0], SequenceNumber = args[1] };
var leaf = new Ectd4Leaf(submission, false, false) { SequenceNumber = args[2], XlinkHref = args[3] };
Console.WriteLine(leaf.FullPath);
Console.WriteLine(leaf.ReferenceDossier);
Console.WriteLine(leaf.ReferenceSequence);
Console.WriteLine(leaf.ReferenceModule);

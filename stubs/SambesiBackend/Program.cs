// Stand-in for the Sambesi backend: the program started on its own (see BackendStandIn).
SambesiBackend.BackendStandIn.Build(args).Run();

all:
	mkdir -p src/bin
	mcs -t:library -out:src/bin/DataControls.dll -r:System.Web -r:System.Data -r:System.Configuration src/*.cs

DSInterProcessCommunicator.dll: src/*/*.cs
	mcs -t:library -r:System.ServiceModel -out:$@ src/*/*.cs

test: DSInterProcessCommunicator.dll
	mcs -r:$< -out:Example.exe example/Example.cs
	mono Example.exe | grep -x hello
